/*
 * Runs a dress-up screen where the player picks one of five options in each of five outfit slots,
 * then moves on to the Selection scene. A category method such as enable_cap_scrol_2 slides the
 * scroll_2 panel in, reskins the five shared Piece_1..Piece_5 objects and points their ActionUp
 * names at the matching set_* methods. A tap then runs that setter, which swaps the slot's sprite
 * and raises that slot's flag on GameManager.Instance. Update polls the five flags on each frame
 * and, once all are true, brings the next button into view; go_to_next then parks it, switches
 * this component off and loads Selection after a delay. UpButton and DownButton slide scroll_1
 * between two heights, and cross_press closes the piece panel again.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// The class has no fields: all state lives on scene objects found by name through GameObject.Find
/// on every call, plus the flags on GameManager.Instance. GameObject.Find returns null for a
/// missing name, so renaming a scene object makes any call that names it throw.
/// </summary>
public class fmale_dressup : MonoBehaviour
{
	/// <summary>
	/// Sets the opening state. The piece panel is hidden and none of the five pieces can be tapped,
	/// so nothing can be chosen until a category method runs.
	/// </summary>
	void Start ()
	{
		// partical_1 gets order 2, while partical_2..partical_6, the bursts the setters play, get
		// 20 so they draw above sprites with lower orders.
		GameObject.Find ("partical_1").renderer.sortingOrder = 2;
		GameObject.Find ("partical_2").renderer.sortingOrder = 20; 
		GameObject.Find ("partical_3").renderer.sortingOrder = 20; 
		GameObject.Find ("partical_4").renderer.sortingOrder = 20; 
		GameObject.Find ("partical_5").renderer.sortingOrder = 20; 
		GameObject.Find ("partical_6").renderer.sortingOrder = 20; 
		// scroll_1 slides to y 6.1 over one second. The completion callback names at_ze_pos, which
		// then brings the strip down to 0.38, so on entry it sweeps up and back.
		iTween.MoveTo (GameObject.Find ("scroll_1"), iTween.Hash ("Y", 6.1f, "time", 1f, "easetype", iTween.EaseType.linear, "OnComplete", "at_ze_pos", "onCompleteTarget", gameObject));
		// The cross button pulses between its scale and 1.12 through pingPong; nothing in this
		// class stops that tween.
		iTween.ScaleTo (GameObject.Find ("cross"), iTween.Hash ("scale", new Vector3 (1.12f, 1.12f, 1), "time", 0.8f, "looptype", iTween.LoopType.pingPong, "easetype", iTween.EaseType.easeInOutBounce));
		// Parks next at (3.408427, -7.335539), the same spot go_to_next sends it back to. Update
		// moves it to its visible place only once every slot is chosen.
		iTween.MoveTo (GameObject.Find ("next"), iTween.Hash ("x", 3.408427f, "y", -7.335539f, "time", 0.1f, "easetype", iTween.EaseType.easeInOutBounce));
		// The panel sprite stays hidden until an enable_* method switches it on.
		GameObject.Find ("scroll_2").GetComponent<tk2dSprite> ().enabled = false;
		// Both the button and the collider of each piece are switched off here; the enable_*
		// methods switch both back on in the same call.
		GameObject.Find ("Piece_1").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("Piece_2").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("Piece_3").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("Piece_4").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("Piece_5").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("Piece_1").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("Piece_2").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("Piece_3").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("Piece_4").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("Piece_5").GetComponent<BoxCollider> ().enabled = false;
	}
	/// <summary>
	/// Completion callback of the first scroll_1 move in Start. After a 0.2 s pause it settles the
	/// strip at y 0.38. That is above the 0.35 that DownButton checks, so DownButton works right
	/// after entry, while UpButton, which needs more than 6.02, does not.
	/// </summary>
	void at_ze_pos ()
	{
		iTween.MoveTo (GameObject.Find ("scroll_1"), iTween.Hash ("Y", 0.38f, "time", 1f, "delay", 0.2f, "easetype", iTween.EaseType.linear));
	}
	void Update ()
	{

		// GetKey is true on every frame the key is held, so this can fire more than once before
		// the level load replaces the scene.
		if (Input.GetKey (KeyCode.Escape)) {
			Application.LoadLevel ("Chef_selection");
		}
		// In this class the five flags are only ever set to true, by the set_* methods, and
		// nothing here resets them. Any flag that is already true on GameManager.Instance when the
		// scene opens counts toward this test.
		if (GameManager.Instance.b_cap_chef_female && GameManager.Instance.b_uper_chef_female && GameManager.Instance.b_bow_chef_female
		    && GameManager.Instance.b_lower_chef_female && GameManager.Instance.b_prop_chef_female) {
			GameObject.Find ("next").GetComponent<tk2dSprite> ().enabled = true;
			GameObject.Find ("next").GetComponent<tk2dButton> ().enabled = true;	
			// This block runs on every frame while all five flags hold, so the move to (3.175843,
			// -2.730384) and the endless pingPong scale are issued again each frame, not once.
			iTween.MoveTo (GameObject.Find ("next"), iTween.Hash ("x", 3.175843f, "y", -2.730384f, "time", 0.1f, "easetype", iTween.EaseType.easeInOutBounce));
			iTween.ScaleTo (GameObject.Find ("next"), iTween.Hash ("scale", new Vector3 (1.12f, 1.12f, 1), "time", 0.8f, "looptype", iTween.LoopType.pingPong, "easetype", iTween.EaseType.easeInOutBounce));
			Debug.Log ("go to next");
		}
	}
	/// <summary>
	/// Acts only when scroll_1 is above y 6.02, near its raised height of 6.1. From 0.38, or
	/// mid-tween at for example y 3.0, the press just plays the click.
	/// </summary>
	void UpButton ()
	{
		Debug.Log (GameObject.Find ("scroll_1").transform.position.y);
		GameObject.Find ("Click_S").audio.Play ();
		if (GameObject.Find ("scroll_1").transform.position.y > 6.02f) {
			// Before the strip moves, the pieces lose their colliders and scroll_2 returns to its
			// parked spot. This closes any open piece panel, and its pieces can't be tapped while
			// the strip scrolls.
			GameObject.Find ("Piece_1").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("Piece_2").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("Piece_3").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("Piece_4").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("Piece_5").GetComponent<BoxCollider> ().enabled = false;
			Debug.Log ("go down");
			iTween.MoveTo (GameObject.Find ("scroll_2"), iTween.Hash ("x", -4.133221f, "y", -0.4564266f, "time", 0.2f, "easetype", iTween.EaseType.linear));
			// Lowers the strip to 0.36 over 0.8 s. Since 0.36 still passes DownButton's 0.35 test,
			// the two buttons can alternate.
			iTween.MoveTo (GameObject.Find ("scroll_1"), iTween.Hash ("Y", 0.36f, "time", 0.8f, "easetype", iTween.EaseType.linear));
		}
	}
	/// <summary>
	/// The test here, y above 0.35, passes at both resting heights (0.36 or 0.38, and 6.1) and
	/// during any tween between them. From 6.1 it sends the strip to where it already is, but it
	/// still closes the piece panel.
	/// </summary>
	void DownButton ()
	{
		GameObject.Find ("Click_S").audio.Play ();
		Debug.Log (GameObject.Find ("scroll_1").transform.position.y);
		if (GameObject.Find ("scroll_1").transform.position.y > 0.35f) {
			GameObject.Find ("Piece_1").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("Piece_2").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("Piece_3").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("Piece_4").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("Piece_5").GetComponent<BoxCollider> ().enabled = false;
			Debug.Log ("go up");
			iTween.MoveTo (GameObject.Find ("scroll_2"), iTween.Hash ("x", -4.133221f, "y", -0.4564266f, "time", 0.2f, "easetype", iTween.EaseType.linear));
			// Raises the strip to 6.1 over 0.8 s. UpButton reads the live position, so it acts
			// only once the strip has passed 6.02.
			iTween.MoveTo (GameObject.Find ("scroll_1"), iTween.Hash ("Y", 6.1f, "time", 0.8f, "easetype", iTween.EaseType.linear));
		}
	}
	/// <summary>
	/// Opens the piece panel for the cap slot. The five enable_* methods share one sequence and
	/// differ only in sprite names and ActionUp targets, so a change to one usually belongs in all
	/// five.
	/// </summary>
	void enable_cap_scrol_2 ()
	{
		GameObject.Find ("Clik_2").audio.Play ();
		// Drop plays together with Clik_2 on every category open.
		GameObject.Find ("Drop").audio.Play ();
		Debug.Log ("cap enable");
		GameObject.Find ("Piece_1").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("Piece_2").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("Piece_3").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("Piece_4").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("Piece_5").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("scroll_2").GetComponent<tk2dSprite> ().enabled = true; 
		// scroll_2 first heads to its parked spot (-4.133221, -0.4564266) over 0.2 s. A second
		// move, delayed 0.5 s, brings it to (-3.09961, -0.3905025), so the panel retracts and then
		// slides into view.
		iTween.MoveTo (GameObject.Find ("scroll_2"), iTween.Hash ("x", -4.133221f, "y", -0.4564266f, "time", 0.2f, "easetype", iTween.EaseType.linear));
		iTween.MoveTo (GameObject.Find ("scroll_2"), iTween.Hash ("x", -3.09961f, "y", -0.3905025f, "time", 0.2f, "Delay", 0.5f, "easetype", iTween.EaseType.linear));
		// The panel and all five pieces are reskinned by sprite name, looked up in each sprite's
		// own collection; each name has to exist in that collection.
		GameObject.Find ("scroll_2").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("scroll_2").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("scroll2"));
		GameObject.Find ("Piece_1").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Piece_1").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("cap1 1"));
		GameObject.Find ("Piece_2").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Piece_2").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("cap2 1"));
		GameObject.Find ("Piece_3").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Piece_3").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("cap3 1"));
		GameObject.Find ("Piece_4").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Piece_4").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("cap4 1"));
		GameObject.Find ("Piece_5").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Piece_5").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("cap5 1"));
		// Piece buttons come back on here, undoing Start. Nothing else in this class turns them
		// off, so after the first category opens, only the colliders decide whether a piece can be
		// tapped.
		GameObject.Find ("Piece_1").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("Piece_2").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("Piece_3").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("Piece_4").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("Piece_5").GetComponent<tk2dButton> ().enabled = true;
		// Piece_1..Piece_5 are shared by all slots, so these ActionUp strings decide which slot a
		// tap changes, and the last enable_* call wins. Each string must match a setter below by
		// exact name; after this call, for example, Piece_3 leads to set_cap_3.
		GameObject.Find ("Piece_1").GetComponent<tk2dButton> ().ActionUp = "set_cap_1";
		GameObject.Find ("Piece_2").GetComponent<tk2dButton> ().ActionUp = "set_cap_2";
		GameObject.Find ("Piece_3").GetComponent<tk2dButton> ().ActionUp = "set_cap_3";
		GameObject.Find ("Piece_4").GetComponent<tk2dButton> ().ActionUp = "set_cap_4";
		GameObject.Find ("Piece_5").GetComponent<tk2dButton> ().ActionUp = "set_cap_5";
	}

	/// <summary>
	/// Upper-body version of the same sequence, with shirt sprites. It switches the scroll_2 sprite
	/// on before the colliders rather than after; all steps run in one call, so the result is the
	/// same.
	/// </summary>
	void enable_uper_scrol_2 ()
	{
		GameObject.Find ("Clik_2").audio.Play ();
		GameObject.Find ("Drop").audio.Play ();
		GameObject.Find ("scroll_2").GetComponent<tk2dSprite> ().enabled = true; 
		GameObject.Find ("Piece_1").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("Piece_2").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("Piece_3").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("Piece_4").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("Piece_5").GetComponent<BoxCollider> ().enabled = true;
		Debug.Log ("uper enable");
		iTween.MoveTo (GameObject.Find ("scroll_2"), iTween.Hash ("x", -4.133221f, "y", -0.4564266f, "time", 0.2f, "easetype", iTween.EaseType.linear));
		iTween.MoveTo (GameObject.Find ("scroll_2"), iTween.Hash ("x", -3.09961f, "y", -0.3905025f, "time", 0.2f, "Delay", 0.5f, "easetype", iTween.EaseType.linear));
		GameObject.Find ("scroll_2").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("scroll_2").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("scroll2"));
		GameObject.Find ("Piece_1").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Piece_1").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("shirt1"));
		GameObject.Find ("Piece_2").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Piece_2").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("shirt2"));
		GameObject.Find ("Piece_3").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Piece_3").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("shirt3"));
		GameObject.Find ("Piece_4").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Piece_4").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("shirt4"));
		GameObject.Find ("Piece_5").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Piece_5").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("shirt5"));
		GameObject.Find ("Piece_1").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("Piece_2").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("Piece_3").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("Piece_4").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("Piece_5").GetComponent<tk2dButton> ().enabled = true;
		// The targets are spelled set_upper_N, unlike this method and the b_uper_chef_female flag;
		// the strings must follow the method names as they stand.
		GameObject.Find ("Piece_1").GetComponent<tk2dButton> ().ActionUp = "set_upper_1";
		GameObject.Find ("Piece_2").GetComponent<tk2dButton> ().ActionUp = "set_upper_2";
		GameObject.Find ("Piece_3").GetComponent<tk2dButton> ().ActionUp = "set_upper_3";
		GameObject.Find ("Piece_4").GetComponent<tk2dButton> ().ActionUp = "set_upper_4";
		GameObject.Find ("Piece_5").GetComponent<tk2dButton> ().ActionUp = "set_upper_5";
	}
	/// <summary>
	/// Bow-slot version: bow-tie sprites on the pieces, with taps routed to set_bow_1..set_bow_5.
	/// </summary>
	void enable_bow_scrol_2 ()
	{
		GameObject.Find ("Clik_2").audio.Play ();
		GameObject.Find ("Drop").audio.Play ();
		GameObject.Find ("scroll_2").GetComponent<tk2dSprite> ().enabled = true; 
		GameObject.Find ("Piece_1").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("Piece_2").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("Piece_3").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("Piece_4").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("Piece_5").GetComponent<BoxCollider> ().enabled = true;
		Debug.Log ("bow enable");
		// Same retract-then-slide pair as in the other enable_* methods, so reopening a category
		// while the panel is out still replays the slide.
		iTween.MoveTo (GameObject.Find ("scroll_2"), iTween.Hash ("x", -4.133221f, "y", -0.4564266f, "time", 0.2f, "easetype", iTween.EaseType.linear));
		iTween.MoveTo (GameObject.Find ("scroll_2"), iTween.Hash ("x", -3.09961f, "y", -0.3905025f, "time", 0.2f, "Delay", 0.5f, "easetype", iTween.EaseType.linear));
		GameObject.Find ("scroll_2").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("scroll_2").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("scroll2"));
		GameObject.Find ("Piece_1").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Piece_1").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("bow-tie1 1"));
		GameObject.Find ("Piece_2").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Piece_2").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("bow-tie2 1"));
		GameObject.Find ("Piece_3").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Piece_3").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("bow-tie3 1"));
		GameObject.Find ("Piece_4").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Piece_4").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("bow-tie4 1"));
		GameObject.Find ("Piece_5").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Piece_5").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("bow-tie5 1"));
		GameObject.Find ("Piece_1").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("Piece_2").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("Piece_3").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("Piece_4").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("Piece_5").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("Piece_1").GetComponent<tk2dButton> ().ActionUp = "set_bow_1";
		GameObject.Find ("Piece_2").GetComponent<tk2dButton> ().ActionUp = "set_bow_2";
		GameObject.Find ("Piece_3").GetComponent<tk2dButton> ().ActionUp = "set_bow_3";
		GameObject.Find ("Piece_4").GetComponent<tk2dButton> ().ActionUp = "set_bow_4";
		GameObject.Find ("Piece_5").GetComponent<tk2dButton> ().ActionUp = "set_bow_5";
	}
	/// <summary>
	/// Lower-slot version: pent sprites on the pieces, with taps routed to
	/// set_lower_1..set_lower_5.
	/// </summary>
	void enable_lower_scrol_2 ()
	{
		GameObject.Find ("Clik_2").audio.Play ();
		GameObject.Find ("Drop").audio.Play ();
		GameObject.Find ("scroll_2").GetComponent<tk2dSprite> ().enabled = true; 
		GameObject.Find ("Piece_1").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("Piece_2").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("Piece_3").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("Piece_4").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("Piece_5").GetComponent<BoxCollider> ().enabled = true;
		Debug.Log ("lower enable");
		iTween.MoveTo (GameObject.Find ("scroll_2"), iTween.Hash ("x", -4.133221f, "y", -0.4564266f, "time", 0.2f, "easetype", iTween.EaseType.linear));
		iTween.MoveTo (GameObject.Find ("scroll_2"), iTween.Hash ("x", -3.09961f, "y", -0.3905025f, "time", 0.2f, "Delay", 0.5f, "easetype", iTween.EaseType.linear));
		GameObject.Find ("scroll_2").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("scroll_2").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("scroll2"));
		GameObject.Find ("Piece_1").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Piece_1").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("pent1"));
		GameObject.Find ("Piece_2").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Piece_2").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("pent2"));
		GameObject.Find ("Piece_3").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Piece_3").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("pent3"));
		GameObject.Find ("Piece_4").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Piece_4").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("pent4"));
		GameObject.Find ("Piece_5").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Piece_5").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("pent5"));
		GameObject.Find ("Piece_1").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("Piece_2").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("Piece_3").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("Piece_4").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("Piece_5").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("Piece_1").GetComponent<tk2dButton> ().ActionUp = "set_lower_1";
		GameObject.Find ("Piece_2").GetComponent<tk2dButton> ().ActionUp = "set_lower_2";
		GameObject.Find ("Piece_3").GetComponent<tk2dButton> ().ActionUp = "set_lower_3";
		GameObject.Find ("Piece_4").GetComponent<tk2dButton> ().ActionUp = "set_lower_4";
		GameObject.Find ("Piece_5").GetComponent<tk2dButton> ().ActionUp = "set_lower_5";
	}
	/// <summary>
	/// Prop-slot version: prop sprites on the pieces, with taps routed to set_prop_1..set_prop_5.
	/// </summary>
	void enable_prop_scrol_2 ()
	{
		GameObject.Find ("Clik_2").audio.Play ();
		GameObject.Find ("Drop").audio.Play ();
		GameObject.Find ("scroll_2").GetComponent<tk2dSprite> ().enabled = true; 
		GameObject.Find ("Piece_1").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("Piece_2").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("Piece_3").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("Piece_4").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("Piece_5").GetComponent<BoxCollider> ().enabled = true;
		Debug.Log ("prop enable");
		iTween.MoveTo (GameObject.Find ("scroll_2"), iTween.Hash ("x", -4.133221f, "y", -0.4564266f, "time", 0.2f, "easetype", iTween.EaseType.linear));
		iTween.MoveTo (GameObject.Find ("scroll_2"), iTween.Hash ("x", -3.09961f, "y", -0.3905025f, "time", 0.2f, "Delay", 0.5f, "easetype", iTween.EaseType.linear));
		GameObject.Find ("scroll_2").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("scroll_2").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("scroll2"));
		GameObject.Find ("Piece_1").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Piece_1").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("prop1"));
		GameObject.Find ("Piece_2").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Piece_2").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("prop2"));
		GameObject.Find ("Piece_3").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Piece_3").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("prop3"));
		GameObject.Find ("Piece_4").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Piece_4").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("prop4"));
		GameObject.Find ("Piece_5").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Piece_5").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("prop5"));
		GameObject.Find ("Piece_1").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("Piece_2").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("Piece_3").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("Piece_4").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("Piece_5").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("Piece_1").GetComponent<tk2dButton> ().ActionUp = "set_prop_1";
		GameObject.Find ("Piece_2").GetComponent<tk2dButton> ().ActionUp = "set_prop_2";
		GameObject.Find ("Piece_3").GetComponent<tk2dButton> ().ActionUp = "set_prop_3";
		GameObject.Find ("Piece_4").GetComponent<tk2dButton> ().ActionUp = "set_prop_4";
		GameObject.Find ("Piece_5").GetComponent<tk2dButton> ().ActionUp = "set_prop_5";
	}
	/// <summary>
	/// Closes the piece panel. The pieces lose their colliders, scroll_2 retracts to its parked
	/// spot and shows the EmptyObj sprite, and the five category buttons are switched on. The
	/// pieces keep their enabled buttons and their ActionUp names, so the next enable_* call
	/// decides what they do.
	/// </summary>
	void cross_press ()
	{
		GameObject.Find ("Clik_2").audio.Play ();
		GameObject.Find ("Piece_1").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("Piece_2").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("Piece_3").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("Piece_4").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("Piece_5").GetComponent<BoxCollider> ().enabled = false;
		iTween.MoveTo (GameObject.Find ("scroll_2"), iTween.Hash ("x", -4.133221f, "y", -0.4564266f, "time", 0.2f, "easetype", iTween.EaseType.linear));
		GameObject.Find ("scroll_2").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("scroll_2").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("EmptyObj"));
		// Only switching on appears in this class for CAP, BODY, BOW, LOWER and PROP, so this has
		// a visible effect only if something else has turned them off.
		GameObject.Find ("CAP").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("BODY").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("BOW").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("LOWER").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("PROP").GetComponent<tk2dButton> ().enabled = true;

	}
	/// <summary>
	/// Cap setters put cap_N on the cap sprite, play the partical_2 burst, raise b_cap_chef_female
	/// and store N in i_cap. The cap is the only slot whose pick is recorded as a number. Picking
	/// again overwrites both, so cap 4 followed by cap 2 leaves i_cap at 2.
	/// </summary>
	void set_cap_1 ()
	{   
		GameObject.Find ("Icon_Clik").audio.Play ();
		GameObject.Find ("cap").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("cap").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("cap_1"));
		GameObject.Find ("partical_2").particleSystem.Play ();
		GameManager.Instance.b_cap_chef_female = true;
		GameManager.Instance.i_cap = 1;
	}
	void set_cap_2 ()
	{
		GameObject.Find ("Icon_Clik").audio.Play ();
		GameObject.Find ("cap").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("cap").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("cap_2"));
		GameObject.Find ("partical_2").particleSystem.Play ();	
		GameManager.Instance.b_cap_chef_female = true;
		GameManager.Instance.i_cap = 2;
	}
	void set_cap_3 ()
	{
		GameObject.Find ("Icon_Clik").audio.Play ();
		GameObject.Find ("cap").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("cap").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("cap_3"));
		GameObject.Find ("partical_2").particleSystem.Play ();
		GameManager.Instance.b_cap_chef_female = true;
		GameManager.Instance.i_cap = 3;
	}
	void set_cap_4 ()
	{
		GameObject.Find ("Icon_Clik").audio.Play ();
		GameObject.Find ("cap").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("cap").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("cap_4"));
		GameObject.Find ("partical_2").particleSystem.Play ();
		GameManager.Instance.b_cap_chef_female = true;
		GameManager.Instance.i_cap = 4;
	}
	void set_cap_5 ()
	{
		GameObject.Find ("Icon_Clik").audio.Play ();
		GameObject.Find ("cap").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("cap").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("cap_5"));
		GameObject.Find ("partical_2").particleSystem.Play ();
		GameManager.Instance.b_cap_chef_female = true;
		GameManager.Instance.i_cap = 5;
	}
	/// <summary>
	/// Upper setters swap the body sprite to female-body-upperN, play partical_3 and raise
	/// b_uper_chef_female. No index is stored, so the pick is kept only in the sprite.
	/// </summary>
	void set_upper_1 ()
	{  
		GameObject.Find ("Icon_Clik").audio.Play ();
		GameObject.Find ("body").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("body").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("female-body-upper1"));
		GameObject.Find ("partical_3").particleSystem.Play ();
		GameManager.Instance.b_uper_chef_female = true;
	}
	void set_upper_2 ()
	{   
		GameObject.Find ("Icon_Clik").audio.Play ();
		GameObject.Find ("body").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("body").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("female-body-upper2"));
		GameObject.Find ("partical_3").particleSystem.Play ();	
		GameManager.Instance.b_uper_chef_female = true;
	}
	void set_upper_3 ()
	{   
		GameObject.Find ("Icon_Clik").audio.Play ();
		GameObject.Find ("body").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("body").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("female-body-upper3"));
		GameObject.Find ("partical_3").particleSystem.Play ();	
		GameManager.Instance.b_uper_chef_female = true;
	}
	void set_upper_4 ()
	{   
		GameObject.Find ("Icon_Clik").audio.Play ();
		GameObject.Find ("body").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("body").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("female-body-upper4"));
		GameObject.Find ("partical_3").particleSystem.Play ();	
		GameManager.Instance.b_uper_chef_female = true;
	}
	void set_upper_5 ()
	{   
		GameObject.Find ("Icon_Clik").audio.Play ();
		GameObject.Find ("body").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("body").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("female-body-upper5"));
		GameObject.Find ("partical_3").particleSystem.Play ();	
		GameManager.Instance.b_uper_chef_female = true;
	}
	/// <summary>
	/// Bow setters change the bow sprite, play partical_4 and raise b_bow_chef_female. Some play
	/// the click before the sprite swap and some after; all of it runs in one frame, so the order
	/// has no visible effect.
	/// </summary>
	void set_bow_1 ()
	{    
		GameObject.Find ("bow").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("bow").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("bow-tie_1"));
		GameObject.Find ("Icon_Clik").audio.Play ();
		GameObject.Find ("partical_4").particleSystem.Play ();
		GameManager.Instance.b_bow_chef_female = true;
	}
	void set_bow_2 ()
	{ 
		GameObject.Find ("Icon_Clik").audio.Play ();
		GameObject.Find ("bow").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("bow").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("bow-tie_2"));
		GameObject.Find ("partical_4").particleSystem.Play ();
		GameManager.Instance.b_bow_chef_female = true;
	}
	void set_bow_3 ()
	{     
		GameObject.Find ("bow").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("bow").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("bow-tie_3"));
		GameObject.Find ("Icon_Clik").audio.Play ();
		GameObject.Find ("partical_4").particleSystem.Play ();
		GameManager.Instance.b_bow_chef_female = true;
	}
	void set_bow_4 ()
	{ 
		GameObject.Find ("bow").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("bow").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("bow-tie_4"));
		GameObject.Find ("Icon_Clik").audio.Play ();
		GameObject.Find ("partical_4").particleSystem.Play ();
		GameManager.Instance.b_bow_chef_female = true;
	}
	void set_bow_5 ()
	{
		GameObject.Find ("bow").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("bow").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("bow-tie_5"));
		GameObject.Find ("Icon_Clik").audio.Play ();
		GameObject.Find ("partical_4").particleSystem.Play ();
		GameManager.Instance.b_bow_chef_female = true;
	}
	/// <summary>
	/// Lower setters swap the lower sprite to female-body-lower-N, play partical_5 and raise
	/// b_lower_chef_female.
	/// </summary>
	void set_lower_1 ()
	{   
		GameObject.Find ("Icon_Clik").audio.Play ();
		GameObject.Find ("lower").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("lower").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("female-body-lower-1"));
		GameObject.Find ("partical_5").particleSystem.Play ();
		GameManager.Instance.b_lower_chef_female = true;
	}
	void set_lower_2 ()
	{        
		GameObject.Find ("lower").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("lower").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("female-body-lower-2"));
		GameObject.Find ("Icon_Clik").audio.Play ();
		GameObject.Find ("partical_5").particleSystem.Play ();
		GameManager.Instance.b_lower_chef_female = true;
	}
	void set_lower_3 ()
	{      
		GameObject.Find ("lower").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("lower").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("female-body-lower-3"));
		GameObject.Find ("Icon_Clik").audio.Play ();
		GameObject.Find ("partical_5").particleSystem.Play ();
		GameManager.Instance.b_lower_chef_female = true;
	}
	void set_lower_4 ()
	{   
		GameObject.Find ("lower").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("lower").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("female-body-lower-4"));
		GameObject.Find ("Icon_Clik").audio.Play ();
		GameObject.Find ("partical_5").particleSystem.Play ();	
		GameManager.Instance.b_lower_chef_female = true;
	}
	void set_lower_5 ()
	{
		GameObject.Find ("lower").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("lower").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("female-body-lower-5"));
		GameObject.Find ("Icon_Clik").audio.Play ();
		GameObject.Find ("partical_5").particleSystem.Play ();	
		GameManager.Instance.b_lower_chef_female = true;
	}
	/// <summary>
	/// Prop setters swap the prop sprite, play partical_6 and raise b_prop_chef_female. Whichever
	/// flag completes the set of five lets the next Update run bring the next button into view.
	/// </summary>
	void set_prop_1 ()
	{
		GameObject.Find ("prop").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("prop").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("female-prop-1"));
		GameObject.Find ("Icon_Clik").audio.Play ();
		GameObject.Find ("partical_6").particleSystem.Play ();
		GameManager.Instance.b_prop_chef_female = true;
	}
	void set_prop_2 ()
	{ 
		GameObject.Find ("prop").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("prop").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("female-prop-2"));
		GameObject.Find ("Icon_Clik").audio.Play ();
		GameObject.Find ("partical_6").particleSystem.Play ();	
		GameManager.Instance.b_prop_chef_female = true;
	}
	void set_prop_3 ()
	{ 
		GameObject.Find ("prop").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("prop").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("female-prop-3"));
		GameObject.Find ("Icon_Clik").audio.Play ();
		GameObject.Find ("partical_6").particleSystem.Play ();	
		GameManager.Instance.b_prop_chef_female = true;
	}
	void set_prop_4 ()
	{ 
		GameObject.Find ("prop").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("prop").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("female-prop-4"));
		GameObject.Find ("Icon_Clik").audio.Play ();
		GameObject.Find ("partical_6").particleSystem.Play ();
		GameManager.Instance.b_prop_chef_female = true;
	}
	void set_prop_5 ()
	{
		GameObject.Find ("prop").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("prop").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("female-prop-5"));
		GameObject.Find ("Icon_Clik").audio.Play ();
		GameObject.Find ("partical_6").particleSystem.Play ();
		GameManager.Instance.b_prop_chef_female = true;
	}
	void go_to_next ()
	{
		// Moving the button back to its parked spot hides it from further taps. The button is
		// switched off and Update stops, so Update can't bring it back while all five flags stay
		// true; the coroutine below still runs.
		iTween.MoveTo (GameObject.Find ("next"), iTween.Hash ("x", 3.408427f, "y", -7.335539f, "time", 0.1f, "easetype", iTween.EaseType.easeInOutBounce));		
		GameObject.Find ("next").GetComponent<tk2dButton> ().enabled = false;
		enabled = false;
		// Plays the Cone_Selection sound and asks AdsHandler.Instance for an interstitial. The
		// scene change waits only on the coroutine's fixed delay, not on the ad.
		GameObject.Find ("Cone_Selection").audio.Play ();
		AdsHandler.Instance.ShowAdmobInterstitial ();
		// Sets GameManager.Instance.TimerObject to 60 before leaving, so whatever reads it after
		// this scene starts from that value.
		GameManager.Instance.TimerObject = 60f;
		// The coroutine is started by name, so this string must match Next_Secen exactly.
		StartCoroutine ("Next_Secen");
	}
	/// <summary>
	/// Waits 1.5 seconds of scaled game time, then loads Selection, which replaces this scene and
	/// its objects. If Time.timeScale were 0, the wait would not end.
	/// </summary>
	IEnumerator Next_Secen ()
	{	
		yield return new WaitForSeconds (1.5f );	
		Application.LoadLevel ("Selection");
	}
}
