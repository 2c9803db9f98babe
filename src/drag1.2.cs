/*
 * Lets the player drag this object with the mouse and, when the object is named crack_filller,
 * fills cracks by rubbing it over them. A press records the pointer offset and stores the local
 * start position in GameManager. Each drag frame moves the object under the pointer and tests it
 * against seven crack rectangles, and release snaps it back to the stored position. Crack progress
 * lives in each crack sprite's alpha and in GameManager's b_cracked flags. Listeners can follow
 * the drag through the down, move and up events, which fire only when at least one handler is
 * attached.
 */
using UnityEngine;
using System;

[RequireComponent(typeof(BoxCollider))]
public class drag1 : MonoBehaviour
{
    /// <summary>
    /// Raised on press after the grab offset is computed but before the start position is stored.
    /// </summary>
    public event System.Action ActionDownEvent;

    /// <summary>
    /// Raised every drag frame after the object has been moved and before any crack test, so
    /// handlers see the new position.
    /// </summary>
    public event System.Action ActionMoveEvent;

    /// <summary>
    /// Raised on release before the object is snapped back, and also from OnDestroy.
    /// </summary>
    public event System.Action ActionUpEvent;

    private Vector3 screenPoint;
    /// <summary>
    /// World-space vector from the pointer's point to the object's position at press time. Adding
    /// it on each drag frame keeps the object at the same spot relative to the pointer, instead of
    /// jumping its centre under the pointer.
    /// </summary>
    private Vector3 offset;

    void OnMouseDown()
    {
        // Example: with the object at x 1.0 and the pointer at world x 0.7 the offset is 0.3, so a
        // later pointer at x 2.0 places the object at x 2.3.
        offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint
            (new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));

        // The cursor stays hidden for the whole drag; OnMouseUp and OnDestroy show it again.
        Screen.showCursor = false;

        if (ActionDownEvent != null)
            ActionDownEvent();

        // Stored as a local position and restored as one in OnMouseUp and after a crack is filled.
        // The value is shared through GameManager, so a press on any other drag1 object overwrites
        // it.
        GameManager.Instance.is_old_position = transform.localPosition;
    }

    void OnMouseDrag()
    {
        Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
        Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
        transform.position = curPosition;

        if (ActionMoveEvent != null)
            ActionMoveEvent();

        // Only the object named exactly crack_filller runs the crack tests; any other dragged
        // object just follows the pointer.
        if (transform.name == "crack_filller")
        {
            // Each block below is a world-space rectangle for one crack, tested in order. The
            // first hit returns, so where rectangles overlap, the earlier crack wins. A crack that
            // is already cleared (alpha 0) no longer counts as a hit.
            if (gameObject.transform.position.x > -2.323f)
            {
                if (gameObject.transform.position.x < -1.809f)
                {
                    if (gameObject.transform.position.y > 0.683f)
                    {
                        // The alpha check is part of the same condition, so a cleared crack falls
                        // through to the next rectangle test instead of returning.
                        if (gameObject.transform.position.y < 1.474f && GameObject.Find("Crack1").GetComponent<tk2dSprite>().color.a > 0f)
                        {
                            // Checking isPlaying keeps the rubbing sound from restarting every
                            // frame: it starts again only after the previous play has ended, and
                            // OnMouseUp stops it.
                            if (! GameObject.Find("Spunch_S").audio.isPlaying)
                            {
                                GameObject.Find("Spunch_S").audio.Play();
                            }

                            // Each drag frame inside the rectangle takes 0.008 from alpha and
                            // forces RGB to white. A crack starting at alpha 1 therefore needs
                            // about 125 frames of rubbing (1 / 0.008), so the time depends on
                            // frame rate, because the step is per frame and not per second.
                            GameObject.Find("Crack1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f,
                                GameObject.Find("Crack1").GetComponent<tk2dSprite>().color.a - 0.008f);
                            // A cleared crack is no longer a hit, so these completion effects fire
                            // once.
                            if (GameObject.Find("Crack1").GetComponent<tk2dSprite>().color.a <= 0f)
                            {
                                // The flag is set only on the frame when the alpha reaches zero or
                                // below.
                                GameManager.Instance.b_cracked_1 = true;
                                // Each crack has its own particle object: cracks 1 to 7 use
                                // partical_5, 6, 7, 12, 9, 10 and 11 in that order.
                                GameObject.Find("partical_5").particleSystem.Play();
                                GameObject.Find("Cone_Selection").audio.Play();
                                // Sends the tool back to the position stored on press. The drag
                                // itself continues, so the next drag frame places the tool under
                                // the pointer again.
                                transform.localPosition = GameManager.Instance.is_old_position;
                                Debug.Log("1");
                            }
                            // Returning stops the later rectangles from being tested this frame,
                            // so at most one crack is rubbed per frame.
                            return;
                        }
                    }
                }
            }

            // Crack2 rectangle spans x -1.352 to -0.456 and y 0.7 to 1; the steps inside match
            // Crack1.
            if (gameObject.transform.position.x > -1.352f)
            {
                if (gameObject.transform.position.x < -0.456f)
                {
                    if (gameObject.transform.position.y > 0.7f)
                    {
                        if (gameObject.transform.position.y < 1f && GameObject.Find("Crack2").GetComponent<tk2dSprite>().color.a > 0f)
                        {
                            if (!GameObject.Find("Spunch_S").audio.isPlaying)
                            {
                                GameObject.Find("Spunch_S").audio.Play();
                            }

                            GameObject.Find("Crack2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f,
                                GameObject.Find("Crack2").GetComponent<tk2dSprite>().color.a - 0.008f);
                            if (GameObject.Find("Crack2").GetComponent<tk2dSprite>().color.a <= 0f)
                            {
                                GameManager.Instance.b_cracked_2 = true;
                                GameObject.Find("partical_6").particleSystem.Play();
                                GameObject.Find("Cone_Selection").audio.Play();
                                transform.localPosition = GameManager.Instance.is_old_position;
                                Debug.Log("2");
                            }
                            return;
                        }
                    }
                }
            }

            if (gameObject.transform.position.x > 0.34f)
            {
                if (gameObject.transform.position.x < 1.068f)
                {
                    if (gameObject.transform.position.y > 1.388f)
                    {
                        if (gameObject.transform.position.y < 1.941f && GameObject.Find("Crack3").GetComponent<tk2dSprite>().color.a > 0f)
                        {
                            if (!GameObject.Find("Spunch_S").audio.isPlaying)
                            {
                                GameObject.Find("Spunch_S").audio.Play();
                            }

                            GameObject.Find("Crack3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f,
                                GameObject.Find("Crack3").GetComponent<tk2dSprite>().color.a - 0.008f);
                            if (GameObject.Find("Crack3").GetComponent<tk2dSprite>().color.a <= 0f)
                            {
                                GameManager.Instance.b_cracked_3 = true;
                                GameObject.Find("partical_7").particleSystem.Play();
                                GameObject.Find("Cone_Selection").audio.Play();
                                transform.localPosition = GameManager.Instance.is_old_position;
                                Debug.Log("3");
                            }
                            return;
                        }
                    }
                }
            }

            if (gameObject.transform.position.x > 1.485f)
            {
                if (gameObject.transform.position.x < 2.31f)
                {
                    if (gameObject.transform.position.y > 0.854f)
                    {
                        if (gameObject.transform.position.y < 1.805f && GameObject.Find("Crack4").GetComponent<tk2dSprite>().color.a > 0f)
                        {
                            if (!GameObject.Find("Spunch_S").audio.isPlaying)
                            {
                                GameObject.Find("Spunch_S").audio.Play();
                            }

                            GameObject.Find("Crack4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f,
                                GameObject.Find("Crack4").GetComponent<tk2dSprite>().color.a - 0.008f);
                            if (GameObject.Find("Crack4").GetComponent<tk2dSprite>().color.a <= 0f)
                            {
                                GameManager.Instance.b_cracked_4 = true;
                                GameObject.Find("partical_12").particleSystem.Play();
                                GameObject.Find("Cone_Selection").audio.Play();
                                transform.localPosition = GameManager.Instance.is_old_position;
                                Debug.Log("4");
                            }
                            return;
                        }
                    }
                }
            }

            if (gameObject.transform.position.x > 3.03f)
            {
                if (gameObject.transform.position.x < 3.79f)
                {
                    if (gameObject.transform.position.y > 0.55f)
                    {
                        if (gameObject.transform.position.y < 1.06f && GameObject.Find("Crack5").GetComponent<tk2dSprite>().color.a > 0f)
                        {
                            if (!GameObject.Find("Spunch_S").audio.isPlaying)
                            {
                                GameObject.Find("Spunch_S").audio.Play();
                            }

                            GameObject.Find("Crack5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f,
                                GameObject.Find("Crack5").GetComponent<tk2dSprite>().color.a - 0.008f);
                            if (GameObject.Find("Crack5").GetComponent<tk2dSprite>().color.a <= 0f)
                            {
                                GameManager.Instance.b_cracked_5 = true;
                                GameObject.Find("partical_9").particleSystem.Play();
                                GameObject.Find("Cone_Selection").audio.Play();
                                transform.localPosition = GameManager.Instance.is_old_position;
                                Debug.Log("5");
                            }
                            return;
                        }
                    }
                }
            }

            // None of the seven rectangles overlap (Crack5 and Crack7 share x values but their y
            // ranges, 0.55 to 1.06 and -0.09 to 0.49, do not meet), so the test order does not
            // change which crack is hit.
            if (gameObject.transform.position.x > -3.43f)
            {
                if (gameObject.transform.position.x < -2.34f)
                {
                    if (gameObject.transform.position.y > -0.1f)
                    {
                        if (gameObject.transform.position.y < 0.39f && GameObject.Find("Crack6").GetComponent<tk2dSprite>().color.a > 0f)
                        {
                            if (!GameObject.Find("Spunch_S").audio.isPlaying)
                            {
                                GameObject.Find("Spunch_S").audio.Play();
                            }

                            GameObject.Find("Crack6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f,
                                GameObject.Find("Crack6").GetComponent<tk2dSprite>().color.a - 0.008f);
                            if (GameObject.Find("Crack6").GetComponent<tk2dSprite>().color.a <= 0f)
                            {
                                GameManager.Instance.b_cracked_6 = true;
                                GameObject.Find("partical_10").particleSystem.Play();
                                GameObject.Find("Cone_Selection").audio.Play();
                                transform.localPosition = GameManager.Instance.is_old_position;
                                Debug.Log("6");
                            }
                            return;
                        }
                    }
                }
            }

            if (gameObject.transform.position.x > 3.01f)
            {
                if (gameObject.transform.position.x < 3.52f)
                {
                    if (gameObject.transform.position.y > -0.09f)
                    {
                        // Crack7 is tested last, so its block needs no return to skip later tests.
                        if (gameObject.transform.position.y < 0.49f && GameObject.Find("Crack7").GetComponent<tk2dSprite>().color.a > 0f)
                        {
                            if (!GameObject.Find("Spunch_S").audio.isPlaying)
                            {
                                GameObject.Find("Spunch_S").audio.Play();
                            }

                            GameObject.Find("Crack7").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f,
                                GameObject.Find("Crack7").GetComponent<tk2dSprite>().color.a - 0.008f);
                            if (GameObject.Find("Crack7").GetComponent<tk2dSprite>().color.a <= 0f)
                            {
                                GameManager.Instance.b_cracked_7 = true;
                                GameObject.Find("partical_11").particleSystem.Play();
                                GameObject.Find("Cone_Selection").audio.Play();
                                transform.localPosition = GameManager.Instance.is_old_position;
                                Debug.Log("7");
                            }
                        }
                    }
                }
            }
        }
    }

    void OnMouseUp()
    {
        Screen.showCursor = true;

        if (ActionUpEvent != null)
            ActionUpEvent();

        // Runs for every dragged object, not just the filler, so any object using this component
        // returns to where it was pressed.
        transform.localPosition = GameManager.Instance.is_old_position;

        if (transform.name == "crack_filller")
        {
            // Only the filler starts Spunch_S in OnMouseDrag, so only its release stops it,
            // cutting the rubbing sound off as soon as the tool is let go.
            if (GameObject.Find("Spunch_S").audio.isPlaying)
            {
                GameObject.Find("Spunch_S").audio.Stop();
            }
        }
    }

    /// <summary>
    /// Restaurant_fix destroys this component once the last crack is filled, while the tool is still
    /// held, so OnMouseUp never comes: the drag ends here, with the cursor shown and the up event
    /// raised.
    /// </summary>
    void OnDestroy()
    {
        // Unlike OnMouseUp, this does not restore the stored position or stop Spunch_S.
        Screen.showCursor = true;

        if (ActionUpEvent != null)
            ActionUpEvent();
    }
}
