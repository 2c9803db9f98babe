/*
 * Lets the player drag scene objects with the mouse and reacts when a dragged object enters a
 * target area, driving a kitchen-cleaning sequence. OnMouseDown stores the grab offset and the
 * starting local position in GameManager.Instance. OnMouseDrag moves the object each frame and
 * checks its name and world position against fixed rectangles. OnMouseUp puts the object back
 * where it started. Items that reach their target snap into place with iTween and lose this
 * component, which ends their drag through OnDestroy; sponges and water bottles instead fade
 * tk2dSprite alphas step by step while held in the zone.
 */
using System;
using UnityEngine;

/// <summary>
/// The collider is what makes Unity send the OnMouse messages below to this object; without it no
/// drag can start.
/// </summary>
[RequireComponent(typeof (BoxCollider))]
public class DragSpn : MonoBehaviour
{
	/// <summary>
	/// Only its z is read, as the depth passed to ScreenToWorldPoint; it is not assigned anywhere
	/// in this class, so that depth stays 0.
	/// </summary>
	private Vector3 screenPoint;

	/// <summary>
	/// The world-space gap between the object and the cursor at grab time. It is added back on
	/// every drag frame so the object keeps the same grip point instead of jumping its pivot under
	/// the cursor.
	/// </summary>
	private Vector3 offset;

	/// <summary>
	/// Raised on mouse down after the offset is taken and the cursor hidden. Each of the three
	/// events is checked for null before it is raised, so having no subscribers is fine.
	/// </summary>
	public event Action ActionDownEvent;

	/// <summary>
	/// Raised every drag frame after the object has moved but before any target-zone check, so
	/// subscribers see the new position.
	/// </summary>
	public event Action ActionMoveEvent;

	/// <summary>
	/// Raised on release and also from OnDestroy, so a drag that ends by this component being
	/// removed still closes out. OnDestroy also runs when the object or scene is torn down, so a
	/// subscriber can get this without a matching down event.
	/// </summary>
	public event Action ActionUpEvent;

	/// <summary>
	/// Starts a drag: it stores the grab offset, hides the cursor, notifies subscribers and saves
	/// the local position that OnMouseUp restores.
	/// </summary>
	private void OnMouseDown()
	{
		// Example: with the object at (1, 2) and the cursor mapping to (0.5, 1.5), the offset is
		// (0.5, 0.5). A later cursor point of (3, 3) then puts the object at (3.5, 3.5).
		offset = base.gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
		Screen.showCursor = false;
		if (this.ActionDownEvent != null)
		{
			this.ActionDownEvent();
		}
		// The start position is kept on the shared GameManager singleton, not on this component,
		// so it holds one value for whichever object was grabbed last. It is a local position,
		// matching how OnMouseUp writes it back.
		GameManager.Instance.is_old_position = base.transform.localPosition;
	}

	/// <summary>
	/// Runs every frame while the button is held after a press on this object. Each target block
	/// below tests the object's name and its world x and y against an open rectangle. For the
	/// spoons that rectangle is x between -4.414 and -2.541 and y between 0.945 and 2.305, so a
	/// spoon at (-3, 1.5) matches and one at exactly x = -2.541 does not.
	/// </summary>
	private void OnMouseDrag()
	{
		// The same depth as on mouse down, so the offset taken there lines up with this point.
		Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
		Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
		base.transform.position = curPosition;
		if (this.ActionMoveEvent != null)
		{
			this.ActionMoveEvent();
		}
		// Every GameObject.Find here and below looks up an exact name on every call. Find returns
		// only active objects, so each named object must be active in the scene when its block
		// runs.
		if (base.gameObject.transform.name == "Spone1" && base.gameObject.transform.position.x > -4.414f && base.gameObject.transform.position.x < -2.541f && base.gameObject.transform.position.y > 0.945f && base.gameObject.transform.position.y < 2.305f)
		{
			Debug.Log("det spone1");
			// Snaps the spoon to its own slot in local coordinates over 0.1 s, then restores its
			// scale and rotation and reparents it under bg. The ind object moves to the same spot
			// for every spoon.
			iTween.MoveTo(GameObject.Find("Spone1"), iTween.Hash("x", -4.233661f, "y", 1.903384f, "time", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
			iTween.ScaleTo(GameObject.Find("Spone1"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.5f, "easetype", iTween.EaseType.easeInOutBounce));
			iTween.RotateTo(GameObject.Find("Spone1"), iTween.Hash("rotation", new Vector3(0f, 0f, 0f), "time", 0.5f));
			GameObject.Find("Spone1").transform.parent = GameObject.Find("bg").transform;
			iTween.MoveTo(GameObject.Find("ind"), iTween.Hash("x", -1.501027f, "y", -4.046119f, "time", 0.3f, "easetype", iTween.EaseType.linear));
			// Removing this component ends dragging for this spoon, and OnMouseUp will no longer
			// run for it (OnDestroy shows the cursor again). The spoon then stays in its slot
			// instead of snapping back. Destroy takes effect at the end of the frame, so the rest
			// of this call still runs.
			UnityEngine.Object.Destroy(GameObject.Find("Spone1").GetComponent<DragSpn>());
			// Marks this spoon as placed on GameManager. Each of the five spoons sets its own flag
			// and plays its own particle system (partical_2 to partical_6), and they all share
			// Spoon_Sound.
			GameManager.Instance.b_s1_draged = true;
			GameObject.Find("partical_2").particleSystem.Play();
			GameObject.Find("Spoon_Sound").audio.Play();
		}
		if (base.gameObject.transform.name == "Spone2" && base.gameObject.transform.position.x > -4.414f && base.gameObject.transform.position.x < -2.541f && base.gameObject.transform.position.y > 0.945f && base.gameObject.transform.position.y < 2.305f)
		{
			Debug.Log("det spone2");
			// The same sequence as Spone1; only the slot position, the flag and the particle name
			// differ.
			iTween.MoveTo(GameObject.Find("Spone2"), iTween.Hash("x", -3.678436f, "y", 1.79f, "time", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
			iTween.ScaleTo(GameObject.Find("Spone2"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.5f, "easetype", iTween.EaseType.easeInOutBounce));
			iTween.RotateTo(GameObject.Find("Spone2"), iTween.Hash("rotation", new Vector3(0f, 0f, 0f), "time", 0.5f));
			GameObject.Find("Spone2").transform.parent = GameObject.Find("bg").transform;
			iTween.MoveTo(GameObject.Find("ind"), iTween.Hash("x", -1.501027f, "y", -4.046119f, "time", 0.3f, "easetype", iTween.EaseType.linear));
			UnityEngine.Object.Destroy(GameObject.Find("Spone2").GetComponent<DragSpn>());
			GameManager.Instance.b_s2_draged = true;
			GameObject.Find("partical_3").particleSystem.Play();
			GameObject.Find("Spoon_Sound").audio.Play();
		}
		if (base.gameObject.transform.name == "Spone3" && base.gameObject.transform.position.x > -4.414f && base.gameObject.transform.position.x < -2.541f && base.gameObject.transform.position.y > 0.945f && base.gameObject.transform.position.y < 2.305f)
		{
			Debug.Log("det spone3");
			iTween.MoveTo(GameObject.Find("Spone3"), iTween.Hash("x", -3.371171f, "y", 1.660949f, "time", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
			iTween.ScaleTo(GameObject.Find("Spone3"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.5f, "easetype", iTween.EaseType.easeInOutBounce));
			iTween.RotateTo(GameObject.Find("Spone3"), iTween.Hash("rotation", new Vector3(0f, 0f, 0f), "time", 0.5f));
			GameObject.Find("Spone3").transform.parent = GameObject.Find("bg").transform;
			iTween.MoveTo(GameObject.Find("ind"), iTween.Hash("x", -1.501027f, "y", -4.046119f, "time", 0.3f, "easetype", iTween.EaseType.linear));
			UnityEngine.Object.Destroy(GameObject.Find("Spone3").GetComponent<DragSpn>());
			GameManager.Instance.b_s3_draged = true;
			GameObject.Find("partical_4").particleSystem.Play();
			GameObject.Find("Spoon_Sound").audio.Play();
		}
		if (base.gameObject.transform.name == "Spone4" && base.gameObject.transform.position.x > -4.414f && base.gameObject.transform.position.x < -2.541f && base.gameObject.transform.position.y > 0.945f && base.gameObject.transform.position.y < 2.305f)
		{
			Debug.Log("det spone4");
			// Spone4 and Spone5 run the steps in a slightly different order. Destroy waits until
			// the end of the frame, so that order does not change what runs.
			iTween.MoveTo(GameObject.Find("Spone4"), iTween.Hash("x", -2.727079f, "y", 1.792396f, "time", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
			iTween.ScaleTo(GameObject.Find("Spone4"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.5f, "easetype", iTween.EaseType.easeInOutBounce));
			iTween.RotateTo(GameObject.Find("Spone4"), iTween.Hash("rotation", new Vector3(0f, 0f, 0f), "time", 0.5f));
			GameObject.Find("Spone4").transform.parent = GameObject.Find("bg").transform;
			UnityEngine.Object.Destroy(GameObject.Find("Spone4").GetComponent<DragSpn>());
			iTween.MoveTo(GameObject.Find("ind"), iTween.Hash("x", -1.501027f, "y", -4.046119f, "time", 0.3f, "easetype", iTween.EaseType.linear));
			GameManager.Instance.b_s4_draged = true;
			GameObject.Find("partical_5").particleSystem.Play();
			GameObject.Find("Spoon_Sound").audio.Play();
		}
		if (base.gameObject.transform.name == "Spone5" && base.gameObject.transform.position.x > -4.414f && base.gameObject.transform.position.x < -2.541f && base.gameObject.transform.position.y > 0.945f && base.gameObject.transform.position.y < 2.305f)
		{
			Debug.Log("det spone5");
			iTween.MoveTo(GameObject.Find("Spone5"), iTween.Hash("x", -3.995546f, "y", 1.614942f, "time", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
			iTween.ScaleTo(GameObject.Find("Spone5"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.5f, "easetype", iTween.EaseType.easeInOutBounce));
			iTween.RotateTo(GameObject.Find("Spone5"), iTween.Hash("rotation", new Vector3(0f, 0f, 0f), "time", 0.5f));
			iTween.MoveTo(GameObject.Find("ind"), iTween.Hash("x", -1.501027f, "y", -4.046119f, "time", 0.3f, "easetype", iTween.EaseType.linear));
			GameObject.Find("Spone5").transform.parent = GameObject.Find("bg").transform;
			UnityEngine.Object.Destroy(GameObject.Find("Spone5").GetComponent<DragSpn>());
			GameManager.Instance.b_s5_draged = true;
			GameObject.Find("partical_6").particleSystem.Play();
			GameObject.Find("Spoon_Sound").audio.Play();
		}
		// The sponge area is x between -1.28 and 1.33 and y between -1.1 and 0.83. Each drag frame
		// inside it lowers the bubble sprite's alpha by 0.008, so a fully opaque sprite takes
		// about 125 frames (1 / 0.008) of scrubbing. Building a new Color also resets the red,
		// green and blue tint to white.
		if (base.gameObject.transform.name == "Spunch" && base.gameObject.transform.position.x > -1.28f && base.gameObject.transform.position.x < 1.33f && base.gameObject.transform.position.y > -1.1f && base.gameObject.transform.position.y < 0.83f)
		{
			GameObject.Find("buble_dropss").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("buble_dropss").GetComponent<tk2dSprite>().color.a - 0.008f);
			// Spunch_S is shared by all sponges. It is started only when silent so it does not
			// restart every frame, and OnMouseUp stops it when a sponge is let go.
			if (!GameObject.Find("Spunch_S").audio.isPlaying)
			{
				GameObject.Find("Spunch_S").audio.Play();
			}
			// The soap layer starts fading in only once the bubbles are gone, and stops once it is
			// full. A second run of 125 frames brings it from 0 to 1.
			if (GameObject.Find("buble_dropss").GetComponent<tk2dSprite>().color.a <= 0f && GameObject.Find("soap_large").GetComponent<tk2dSprite>().color.a < 1f)
			{
				GameObject.Find("soap_large").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("soap_large").GetComponent<tk2dSprite>().color.a + 0.008f);
				// When the soap is fully shown, the sponge leaves and the matching water bottle
				// comes in. This sponge keeps its DragSpn, but the full soap keeps this from
				// firing again.
				if (GameObject.Find("soap_large").GetComponent<tk2dSprite>().color.a >= 1f)
				{
					spunch_back();
					Debug.Log("sp");
				}
			}
		}
		// Spunch1 to Spunch3 repeat the Spunch steps with their own bubble and soap sprites and
		// their own spunch_back method.
		if (base.gameObject.transform.name == "Spunch1" && base.gameObject.transform.position.x > -1.28f && base.gameObject.transform.position.x < 1.33f && base.gameObject.transform.position.y > -1.1f && base.gameObject.transform.position.y < 0.83f)
		{
			GameObject.Find("buble_dropss1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("buble_dropss1").GetComponent<tk2dSprite>().color.a - 0.008f);
			if (!GameObject.Find("Spunch_S").audio.isPlaying)
			{
				GameObject.Find("Spunch_S").audio.Play();
			}
			if (GameObject.Find("buble_dropss1").GetComponent<tk2dSprite>().color.a <= 0f && GameObject.Find("soap_large1").GetComponent<tk2dSprite>().color.a < 1f)
			{
				GameObject.Find("soap_large1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("soap_large1").GetComponent<tk2dSprite>().color.a + 0.008f);
				if (GameObject.Find("soap_large1").GetComponent<tk2dSprite>().color.a >= 1f)
				{
					spunch_back1();
					Debug.Log("sp1");
				}
			}
		}
		if (base.gameObject.transform.name == "Spunch2" && base.gameObject.transform.position.x > -1.28f && base.gameObject.transform.position.x < 1.33f && base.gameObject.transform.position.y > -1.1f && base.gameObject.transform.position.y < 0.83f)
		{
			GameObject.Find("buble_dropss2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("buble_dropss2").GetComponent<tk2dSprite>().color.a - 0.008f);
			if (!GameObject.Find("Spunch_S").audio.isPlaying)
			{
				GameObject.Find("Spunch_S").audio.Play();
			}
			if (GameObject.Find("buble_dropss2").GetComponent<tk2dSprite>().color.a <= 0f && GameObject.Find("soap_large2").GetComponent<tk2dSprite>().color.a < 1f)
			{
				GameObject.Find("soap_large2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("soap_large2").GetComponent<tk2dSprite>().color.a + 0.008f);
				if (GameObject.Find("soap_large2").GetComponent<tk2dSprite>().color.a >= 1f)
				{
					spunch_back2();
					Debug.Log("sp2");
				}
			}
		}
		if (base.gameObject.transform.name == "Spunch3" && base.gameObject.transform.position.x > -1.28f && base.gameObject.transform.position.x < 1.33f && base.gameObject.transform.position.y > -1.1f && base.gameObject.transform.position.y < 0.83f)
		{
			GameObject.Find("buble_dropss3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("buble_dropss3").GetComponent<tk2dSprite>().color.a - 0.008f);
			if (!GameObject.Find("Spunch_S").audio.isPlaying)
			{
				GameObject.Find("Spunch_S").audio.Play();
			}
			if (GameObject.Find("buble_dropss3").GetComponent<tk2dSprite>().color.a <= 0f && GameObject.Find("soap_large3").GetComponent<tk2dSprite>().color.a < 1f)
			{
				GameObject.Find("soap_large3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("soap_large3").GetComponent<tk2dSprite>().color.a + 0.008f);
				if (GameObject.Find("soap_large3").GetComponent<tk2dSprite>().color.a >= 1f)
				{
					spunch_back3();
					Debug.Log("sp3");
				}
			}
		}
		// A water bottle held over the sponge area rinses the plate, fading the soap layer and the
		// matching dirt sprite together by 0.008 per frame. The test uses <= 0 because an alpha
		// that has reached zero keeps falling below it while the bottle stays in the zone.
		if (base.gameObject.transform.name == "botle_water" && base.gameObject.transform.position.x > -1.28f && base.gameObject.transform.position.x < 1.33f && base.gameObject.transform.position.y > -1.1f && base.gameObject.transform.position.y < 0.83f)
		{
			GameObject.Find("soap_large").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("soap_large").GetComponent<tk2dSprite>().color.a - 0.008f);
			GameObject.Find("dirt1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("dirt1").GetComponent<tk2dSprite>().color.a - 0.008f);
			if (GameObject.Find("soap_large").GetComponent<tk2dSprite>().color.a <= 0f && GameObject.Find("dirt1").GetComponent<tk2dSprite>().color.a <= 0f)
			{
				// Sends the bottle off to x 9.48. After a 1 s delay, the plate moves to a fixed
				// spot and shrinks to 0.4 scale.
				iTween.MoveTo(GameObject.Find("botle_water"), iTween.Hash("x", 9.48f, "y", 1f, "time", 0.3f, "easetype", iTween.EaseType.linear));
				iTween.MoveTo(GameObject.Find("plat1"), iTween.Hash("x", -2.115029f, "y", 0.4636147f, "time", 0.5f, "delay", 1f, "easetype", iTween.EaseType.linear));
				iTween.ScaleTo(GameObject.Find("plat1"), iTween.Hash("scale", new Vector3(0.4f, 0.4f, 1f), "time", 0.5f, "delay", 1f, "easetype", iTween.EaseType.linear));
				Debug.Log("cleared1");
				GameObject.Find("partical_8").particleSystem.Stop();
				GameObject.Find("Shawer_S").audio.Stop();
				// Reports this plate as done to the kitchen component on Kitchen_cleanup. The four
				// bottle blocks each call their own set_plate method.
				GameObject.Find("Kitchen_cleanup").GetComponent<kitchen>().set_plate1();
				// Removing the component stops further rinsing. Through OnDestroy, it also ends
				// the drag without the return to the start position.
				UnityEngine.Object.Destroy(GameObject.Find("botle_water").GetComponent<DragSpn>());
			}
		}
		// The same rinse for the second plate, using soap_large1 and dirt2; the next two blocks
		// pair soap_large2 with dirt3 and soap_large3 with dirt4.
		if (base.gameObject.transform.name == "botle_water1" && base.gameObject.transform.position.x > -1.28f && base.gameObject.transform.position.x < 1.33f && base.gameObject.transform.position.y > -1.1f && base.gameObject.transform.position.y < 0.83f)
		{
			GameObject.Find("soap_large1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("soap_large1").GetComponent<tk2dSprite>().color.a - 0.008f);
			GameObject.Find("dirt2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("dirt2").GetComponent<tk2dSprite>().color.a - 0.008f);
			if (GameObject.Find("soap_large1").GetComponent<tk2dSprite>().color.a <= 0f && GameObject.Find("dirt2").GetComponent<tk2dSprite>().color.a <= 0f)
			{
				iTween.MoveTo(GameObject.Find("botle_water1"), iTween.Hash("x", 9.48f, "y", 1f, "time", 0.3f, "easetype", iTween.EaseType.linear));
				iTween.MoveTo(GameObject.Find("plat2"), iTween.Hash("x", -2.115029f, "y", 0.4636147f, "time", 0.5f, "delay", 1f, "easetype", iTween.EaseType.linear));
				iTween.ScaleTo(GameObject.Find("plat2"), iTween.Hash("scale", new Vector3(0.4f, 0.4f, 1f), "time", 0.5f, "delay", 1f, "easetype", iTween.EaseType.linear));
				GameObject.Find("partical_9").particleSystem.Stop();
				GameObject.Find("Shawer_S").audio.Stop();
				Debug.Log("cleared2");
				GameObject.Find("Kitchen_cleanup").GetComponent<kitchen>().set_plate2();
				UnityEngine.Object.Destroy(GameObject.Find("botle_water1").GetComponent<DragSpn>());
			}
		}
		if (base.gameObject.transform.name == "botle_water2" && base.gameObject.transform.position.x > -1.28f && base.gameObject.transform.position.x < 1.33f && base.gameObject.transform.position.y > -1.1f && base.gameObject.transform.position.y < 0.83f)
		{
			GameObject.Find("soap_large2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("soap_large2").GetComponent<tk2dSprite>().color.a - 0.008f);
			GameObject.Find("dirt3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("dirt3").GetComponent<tk2dSprite>().color.a - 0.008f);
			if (GameObject.Find("soap_large2").GetComponent<tk2dSprite>().color.a <= 0f && GameObject.Find("dirt3").GetComponent<tk2dSprite>().color.a <= 0f)
			{
				iTween.MoveTo(GameObject.Find("botle_water2"), iTween.Hash("x", 9.48f, "y", 1f, "time", 0.3f, "easetype", iTween.EaseType.linear));
				iTween.MoveTo(GameObject.Find("plat3"), iTween.Hash("x", -2.115029f, "y", 0.4636147f, "time", 0.5f, "delay", 1f, "easetype", iTween.EaseType.linear));
				iTween.ScaleTo(GameObject.Find("plat3"), iTween.Hash("scale", new Vector3(0.4f, 0.4f, 1f), "time", 0.5f, "delay", 1f, "easetype", iTween.EaseType.linear));
				GameObject.Find("partical_10").particleSystem.Stop();
				GameObject.Find("Shawer_S").audio.Stop();
				Debug.Log("cleared3");
				GameObject.Find("Kitchen_cleanup").GetComponent<kitchen>().set_plate3();
				UnityEngine.Object.Destroy(GameObject.Find("botle_water2").GetComponent<DragSpn>());
			}
		}
		if (base.gameObject.transform.name == "botle_water3" && base.gameObject.transform.position.x > -1.28f && base.gameObject.transform.position.x < 1.33f && base.gameObject.transform.position.y > -1.1f && base.gameObject.transform.position.y < 0.83f)
		{
			GameObject.Find("soap_large3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("soap_large3").GetComponent<tk2dSprite>().color.a - 0.008f);
			GameObject.Find("dirt4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("dirt4").GetComponent<tk2dSprite>().color.a - 0.008f);
			if (GameObject.Find("soap_large3").GetComponent<tk2dSprite>().color.a <= 0f && GameObject.Find("dirt4").GetComponent<tk2dSprite>().color.a <= 0f)
			{
				iTween.MoveTo(GameObject.Find("botle_water3"), iTween.Hash("x", 9.48f, "y", 1f, "time", 0.3f, "easetype", iTween.EaseType.linear));
				iTween.MoveTo(GameObject.Find("plat4"), iTween.Hash("x", -2.115029f, "y", 0.4636147f, "time", 0.5f, "delay", 1f, "easetype", iTween.EaseType.linear));
				iTween.ScaleTo(GameObject.Find("plat4"), iTween.Hash("scale", new Vector3(0.4f, 0.4f, 1f), "time", 0.5f, "delay", 1f, "easetype", iTween.EaseType.linear));
				GameObject.Find("partical_11").particleSystem.Stop();
				GameObject.Find("Shawer_S").audio.Stop();
				Debug.Log("cleared4");
				GameObject.Find("Kitchen_cleanup").GetComponent<kitchen>().set_plate4();
				UnityEngine.Object.Destroy(GameObject.Find("botle_water3").GetComponent<DragSpn>());
			}
		}
		// The glass zone is wider: x between -4.78 and 2.01 and y between -0.63 and 3.01. Here the
		// bottle fades glasses_soap and the dirty glasses sprite together.
		if (base.gameObject.transform.name == "botle_water4" && base.gameObject.transform.position.x > -4.78f && base.gameObject.transform.position.x < 2.01f && base.gameObject.transform.position.y > -0.63f && base.gameObject.transform.position.y < 3.01f)
		{
			GameObject.Find("glasses_soap").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("glasses_soap").GetComponent<tk2dSprite>().color.a - 0.008f);
			GameObject.Find("glasses").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("glasses").GetComponent<tk2dSprite>().color.a - 0.008f);
			if (GameObject.Find("glasses_soap").GetComponent<tk2dSprite>().color.a <= 0f && GameObject.Find("glasses").GetComponent<tk2dSprite>().color.a <= 0f)
			{
				Debug.Log("glassopactive");
				// The clean glass sprite fades in only after both layers above are at zero or
				// below, again at 0.008 per frame.
				GameObject.Find("glasses_cln").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("glasses_cln").GetComponent<tk2dSprite>().color.a + 0.008f);
				if (GameObject.Find("glasses_cln").GetComponent<tk2dSprite>().color.a >= 1f)
				{
					// At full alpha the bottle leaves, b_glases_done is set on GameManager and the
					// bottle's component is removed, so this finish runs once.
					iTween.MoveTo(GameObject.Find("botle_water4"), iTween.Hash("x", 9.48f, "y", 1f, "time", 0.3f, "easetype", iTween.EaseType.linear));
					GameObject.Find("partical_20").particleSystem.Play();
					GameManager.Instance.b_glases_done = true;
					GameObject.Find("partical_17").particleSystem.Stop();
					GameObject.Find("Shawer_S").audio.Stop();
					Debug.Log("cleared3");
					UnityEngine.Object.Destroy(GameObject.Find("botle_water4").GetComponent<DragSpn>());
				}
			}
		}
		// Dropping the glasses in the glass zone snaps them to a slot with a 0.8 y scale and
		// reparents them under bg. It also brings in cleaner4 and ind_gls over 1 s.
		if (base.gameObject.transform.name == "glasses" && base.gameObject.transform.position.x > -4.78f && base.gameObject.transform.position.x < 2.01f && base.gameObject.transform.position.y > -0.63f && base.gameObject.transform.position.y < 3.01f)
		{
			iTween.MoveTo(GameObject.Find("glasses"), iTween.Hash("x", -1.430399f, "y", 1.018804f, "time", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
			iTween.ScaleTo(GameObject.Find("glasses"), iTween.Hash("scale", new Vector3(1f, 0.8f, 1f), "time", 0.5f, "easetype", iTween.EaseType.easeInOutBounce));
			// When the cleaner4 move ends, iTween sends the named OnComplete message to this
			// GameObject.
			iTween.MoveTo(GameObject.Find("cleaner4"), iTween.Hash("x", 4.076031f, "y", 1.069949f, "time", 1f, "easetype", iTween.EaseType.linear, "OnComplete", "play_partical23", "onCompleteTarget", base.gameObject));
			GameObject.Find("glasses").transform.parent = GameObject.Find("bg").transform;
			iTween.MoveTo(GameObject.Find("ind_gls"), iTween.Hash("x", 4.056842f, "y", -4.478948f, "time", 1f, "easetype", iTween.EaseType.linear));
			UnityEngine.Object.Destroy(GameObject.Find("glasses").GetComponent<DragSpn>());
		}
		// The last check is written as an early return, so any code added after it would run only
		// for Spunch4 inside the glass zone.
		if (!(base.gameObject.transform.name == "Spunch4") || !(base.gameObject.transform.position.x > -4.78f) || !(base.gameObject.transform.position.x < 2.01f) || !(base.gameObject.transform.position.y > -0.63f) || !(base.gameObject.transform.position.y < 3.01f))
		{
			return;
		}
		if (!GameObject.Find("Spunch_S").audio.isPlaying)
		{
			GameObject.Find("Spunch_S").audio.Play();
		}
		// Unlike the other sponges, this one fades its bubbles out while raising glasses_soap by
		// the same 0.008 step.
		GameObject.Find("buble_dropss4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("buble_dropss4").GetComponent<tk2dSprite>().color.a - 0.008f);
		GameObject.Find("glasses_soap").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("glasses_soap").GetComponent<tk2dSprite>().color.a + 0.008f);
		// When the bubbles reach zero the sponge is sent back at once, without waiting for the
		// soap layer to fill.
		if (GameObject.Find("buble_dropss4").GetComponent<tk2dSprite>().color.a <= 0f)
		{
			spunch_back4();
			Debug.Log("sp4");
		}
	}

	/// <summary>
	/// Ends a normal drag: it shows the cursor and notifies subscribers. It then puts the object
	/// back at the local position saved on mouse down, so anything not removed by a target block
	/// returns to where it was picked up.
	/// </summary>
	private void OnMouseUp()
	{
		Screen.showCursor = true;
		if (this.ActionUpEvent != null)
		{
			this.ActionUpEvent();
		}
		base.transform.localPosition = GameManager.Instance.is_old_position;
		// Each sponge stops the shared scrubbing sound on release; the five checks differ only in
		// the name tested.
		if (base.gameObject.transform.name == "Spunch" && GameObject.Find("Spunch_S").audio.isPlaying)
		{
			GameObject.Find("Spunch_S").audio.Stop();
		}
		if (base.gameObject.transform.name == "Spunch1" && GameObject.Find("Spunch_S").audio.isPlaying)
		{
			GameObject.Find("Spunch_S").audio.Stop();
		}
		if (base.gameObject.transform.name == "Spunch2" && GameObject.Find("Spunch_S").audio.isPlaying)
		{
			GameObject.Find("Spunch_S").audio.Stop();
		}
		if (base.gameObject.transform.name == "Spunch3" && GameObject.Find("Spunch_S").audio.isPlaying)
		{
			GameObject.Find("Spunch_S").audio.Stop();
		}
		if (base.gameObject.transform.name == "Spunch4" && GameObject.Find("Spunch_S").audio.isPlaying)
		{
			GameObject.Find("Spunch_S").audio.Stop();
		}
	}

	/// <summary>
	/// An item that snaps into place destroys this component while it is still held, so OnMouseUp
	/// never comes. The drag ends here instead: the cursor is shown and the up event is raised.
	/// </summary>
	private void OnDestroy()
	{
		Screen.showCursor = true;
		if (this.ActionUpEvent != null)
		{
			this.ActionUpEvent();
		}
	}

	/// <summary>
	/// Swaps the finished sponge for its water bottle. The bottle moves to (2, 1) after a 2 s delay
	/// while the sponge slides off to x 6.083469 over 1 s, and this sponge keeps its DragSpn.
	/// </summary>
	private void spunch_back()
	{
		iTween.MoveTo(GameObject.Find("botle_water"), iTween.Hash("x", 2f, "y", 1f, "time", 0.5f, "delay", 2f, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("Spunch"), iTween.Hash("x", 6.083469f, "y", 1f, "time", 1f, "easetype", iTween.EaseType.linear));
		GameObject.Find("Spunch_S").audio.Stop();
	}

	/// <summary>
	/// The same swap for Spunch1 and botle_water1, with a 1 s delay for the bottle.
	/// </summary>
	private void spunch_back1()
	{
		iTween.MoveTo(GameObject.Find("botle_water1"), iTween.Hash("x", 2f, "y", 1f, "time", 0.5f, "delay", 1f, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("Spunch1"), iTween.Hash("x", 6.083469f, "y", 1f, "time", 1f, "easetype", iTween.EaseType.linear));
		GameObject.Find("Spunch_S").audio.Stop();
	}

	/// <summary>
	/// The same swap for Spunch2 and botle_water2.
	/// </summary>
	private void spunch_back2()
	{
		iTween.MoveTo(GameObject.Find("botle_water2"), iTween.Hash("x", 2f, "y", 1f, "time", 0.5f, "delay", 1f, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("Spunch2"), iTween.Hash("x", 6.083469f, "y", 1f, "time", 1f, "easetype", iTween.EaseType.linear));
		GameObject.Find("Spunch_S").audio.Stop();
	}

	/// <summary>
	/// The same swap for Spunch3 and botle_water3.
	/// </summary>
	private void spunch_back3()
	{
		iTween.MoveTo(GameObject.Find("botle_water3"), iTween.Hash("x", 2f, "y", 1f, "time", 0.5f, "delay", 1f, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("Spunch3"), iTween.Hash("x", 6.083469f, "y", 1f, "time", 1f, "easetype", iTween.EaseType.linear));
		GameObject.Find("Spunch_S").audio.Stop();
	}

	/// <summary>
	/// Besides the swap, this also removes Spunch4's DragSpn, so this sponge cannot be dragged
	/// again.
	/// </summary>
	private void spunch_back4()
	{
		iTween.MoveTo(GameObject.Find("botle_water4"), iTween.Hash("x", 2f, "y", 1f, "time", 0.5f, "delay", 1f, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("Spunch4"), iTween.Hash("x", 6.083469f, "y", 1f, "time", 1f, "easetype", iTween.EaseType.linear));
		GameObject.Find("Spunch_S").audio.Stop();
		UnityEngine.Object.Destroy(GameObject.Find("Spunch4").GetComponent<DragSpn>());
	}

	/// <summary>
	/// Starts the partical_24 particle system, found by name.
	/// </summary>
	private void play_partical24()
	{
		GameObject.Find("partical_24").particleSystem.Play();
	}
}
