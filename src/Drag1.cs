/*
 * Drags the object under the mouse in world space. On press it stores the offset from the cursor's
 * world point to the object. On each drag frame it places the object at the cursor plus that
 * offset, so the object doesn't jump to the cursor. The cursor stays hidden until release, and
 * down, move and up events let other scripts follow each phase.
 */
using UnityEngine;


[RequireComponent(typeof(BoxCollider))]
public class Drag1 : MonoBehaviour {

    private Vector3 screenPoint;
    private Vector3 offset;

    public event System.Action ActionDownEvent;
    public event System.Action ActionMoveEvent;
    public event System.Action ActionUpEvent;

    void OnMouseDown()
    {

        offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
        Screen.showCursor = false;

        if (ActionDownEvent != null)
        {
            ActionDownEvent();
        }
    }

    void OnMouseDrag()
    {
        Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);

        Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
        transform.position = curPosition;

        if (ActionMoveEvent != null)
        {
            ActionMoveEvent();
        }
    }

    void OnMouseUp()
    {
        Screen.showCursor = true;
        if (ActionUpEvent != null)
        {
            ActionUpEvent();
        }
    }

}
