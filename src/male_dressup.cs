/*
 * Runs a dress-up screen where the player picks a cap, mustache, bow, lower garment and prop for a
 * male chef. Start slides in a category strip (scroll_1), clears the five GameManager.Instance
 * flags, and hides the next button, the item strip (scroll_2) and its five Piece slots. Each
 * enable_*_scrol_2 handler opens scroll_2, loads that category's thumbnails into Piece_1..Piece_5
 * and points each slot's tk2dButton ActionUp at the matching set_* method. A set_* method changes
 * the worn sprite, plays that category's particle effect and sets its flag. Update polls the flags
 * each frame; once all five are true it reveals the next button, and go_to_next loads "Selection"
 * 1.5 seconds later.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Every scene object is reached through GameObject.Find by name at each use, and GameObject.Find
/// only returns active objects, so renaming, removing or deactivating any of the named objects
/// makes the following member access throw a NullReferenceException.
/// </summary>
public class male_dressup : MonoBehaviour {
	/// <summary>
	/// Puts the screen in its opening state: strip moving in, flags cleared, next button and item
	/// slots unusable until a category is opened.
	/// </summary>
	void Start ()
	{
		// The strip rises to y 6.1 over 1 second; when it arrives, iTween calls at_ze_pos by name
		// on this object, which brings it back down, so the method name in "OnComplete" must match
		// that method.
		iTween.MoveTo(GameObject.Find("scroll_1"), iTween.Hash("Y", 6.1f , "time",1f, "easetype",iTween.EaseType.linear,"OnComplete","at_ze_pos","onCompleteTarget",gameObject));
		// Sorting order 2 for partical_1 against 20 for partical_2..partical_6 makes the five
		// choice effects draw above partical_1 and above any renderer in the same sorting layer
		// with an order below 20.
		GameObject.Find ("partical_1").renderer.sortingOrder = 2;

		GameObject.Find ("partical_2").renderer.sortingOrder = 20;
		GameObject.Find ("partical_3").renderer.sortingOrder = 20;
		GameObject.Find ("partical_4").renderer.sortingOrder = 20;

		GameObject.Find ("partical_5").renderer.sortingOrder = 20;
		GameObject.Find ("partical_6").renderer.sortingOrder = 20;

		// Update needs all five of these flags to be true, so clearing them here keeps the next
		// button hidden until each category has been chosen on this screen, whatever the shared
		// manager held before.
		GameManager.Instance.b_cap_chef_male = false;
		GameManager.Instance.b_bow_chef_male = false;

		GameManager.Instance.b_Mustache_chef_male = false;
		GameManager.Instance.b_lower_chef_male = false;

		GameManager.Instance.b_prop_chef_male = false;
		// Both the sprite and the button are turned off, so next is neither visible nor clickable;
		// Update turns both back on together.
		GameObject.Find ("next").GetComponent<tk2dSprite>().enabled = false;
		GameObject.Find("next").GetComponent<tk2dButton>().enabled = false;
		// Only the tk2dSprite is disabled, so scroll_2 stays in the scene and can still be found
		// by name and moved; the enable_*_scrol_2 handlers show it again.
		GameObject.Find ("scroll_2").GetComponent<tk2dSprite>().enabled = false;
		
		// The slots have no category loaded yet, so their buttons stay off until an
		// enable_*_scrol_2 handler assigns sprites and ActionUp targets.
		GameObject.Find("Piece_1").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("Piece_2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("Piece_3").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("Piece_4").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("Piece_5").GetComponent<tk2dButton>().enabled = false;
		// Colliders are switched off as well as buttons; UpButton, DownButton and cross_press
		// later switch only the colliders off, leaving the buttons enabled.
		GameObject.Find("Piece_1").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("Piece_2").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("Piece_3").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("Piece_4").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("Piece_5").GetComponent<BoxCollider>().enabled = false;
	
	}
	/// <summary>
	/// Second leg of the entry animation, started by iTween's oncomplete callback from Start: after
	/// the strip reaches y 6.1 it waits 0.2 s, then slides to y 0.38 over 1 s, so it comes to rest
	/// about 2.2 s after Start.
	/// </summary>
	void at_ze_pos()
	{
		iTween.MoveTo(GameObject.Find("scroll_1"), iTween.Hash("Y",0.38f,"time",1f,"delay",0.2f,"easetype",iTween.EaseType.linear));
	}

	// Update is called once per frame
	void Update () {

		
		// GetKey stays true on every frame the key is held, so LoadLevel may be called on several
		// frames before the scene changes; on Android the back button is reported as Escape.
		if (Input.GetKey(KeyCode.Escape))
		{
			Application.LoadLevel("Chef_selection");
		}
		// All five flags must be true; picking a second item in a category only changes the
		// sprite, and no shown code sets a flag back to false after Start, so once this holds it
		// stays true.
		if (GameManager.Instance.b_cap_chef_male && GameManager.Instance.b_Mustache_chef_male && GameManager.Instance.b_bow_chef_male && GameManager.Instance.b_lower_chef_male && GameManager.Instance.b_prop_chef_male) {
			// The block runs on every frame while the condition holds, re-enabling next and
			// issuing the move and scale tweens again, until go_to_next disables this component.
			GameObject.Find ("next").GetComponent<tk2dSprite>().enabled = true;
			GameObject.Find("next").GetComponent<tk2dButton>().enabled = true;
	
			// Moves next to (3.175843, -2.730384) in 0.1 s; z is not given, so iTween keeps the
			// current z.
			iTween.MoveTo (GameObject.Find ("next"), iTween.Hash ("x", 3.175843F, "y", -2.730384F, "time" ,0.1f, "easetype", iTween.EaseType.easeInOutBounce));
			// A ping-pong loop from the current scale up to 1.12 in x and y over 0.8 s per leg,
			// with z kept at 1.
			iTween.ScaleTo (GameObject.Find ("next"), iTween.Hash ("scale", new Vector3 (1.12F, 1.12F, 1.0F), "time", 0.8f, "looptype", iTween.LoopType.pingPong, "easetype", iTween.EaseType.easeInOutBounce));
				Debug.Log("go to next");
					}

	}
	/// <summary>
	/// Sends the category strip back down to y 0.36, but only when it is near the top; the log
	/// below says "go down" because that is the direction the strip moves.
	/// </summary>
	void UpButton()
	{
		Debug.Log(GameObject.Find("scroll_1").transform.position.y);
		GameObject.Find("Click_S").audio.Play();
		// The 6.02 threshold sits just under the 6.1 top position used by Start and DownButton;
		// for example, after DownButton finishes at y 6.1 the test passes, while at 0.36 or
		// partway through a tween below 6.02 the press only plays the click.
		if(GameObject.Find("scroll_1").transform.position.y > 6.02f)
		{
		// The item slots lose their colliders and scroll_2 slides to its closed position, so items
		// from the open category cannot be picked while the strip moves; the slot sprites and
		// ActionUp names are left as they were.
		GameObject.Find("Piece_1").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("Piece_2").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("Piece_3").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("Piece_4").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("Piece_5").GetComponent<BoxCollider>().enabled = false;
		Debug.Log("go down");
		iTween.MoveTo(GameObject.Find ("scroll_2"), iTween.Hash("x",-4.133221F,"y",-0.4564266F, "time" ,0.2f, "easetype", iTween.EaseType.linear));
		// Starts 0.2 s after the call, once scroll_2 has finished its 0.2 s close.
		iTween.MoveTo(GameObject.Find("scroll_1"), iTween.Hash("Y",0.36f,"time",0.8f,"delay",0.2f,"easetype",iTween.EaseType.linear));
		}
	}
	/// <summary>
	/// Raises the category strip to y 6.1, the reverse of UpButton, closing scroll_2 first in the
	/// same way.
	/// </summary>
	void DownButton()
	{
		GameObject.Find("Click_S").audio.Play();
		Debug.Log(GameObject.Find("scroll_1").transform.position.y);
		// The 0.35 threshold is just under the resting heights 0.36 and 0.38, so the test passes
		// whenever the strip is down; it also passes at 6.1, where the tween targets the position
		// the strip already holds.
		if(GameObject.Find("scroll_1").transform.position.y > 0.35f)
		{
			GameObject.Find("Piece_1").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("Piece_2").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("Piece_3").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("Piece_4").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("Piece_5").GetComponent<BoxCollider>().enabled = false;
			Debug.Log("go up");
		iTween.MoveTo(GameObject.Find ("scroll_2"), iTween.Hash("x",-4.133221F,"y",-0.4564266F, "time" ,0.2f, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("scroll_1"), iTween.Hash("Y",6.1f,"time",0.8f,"delay",0.2f,"easetype",iTween.EaseType.linear));
		}
	}
	/// <summary>
	/// Opens the item strip for caps. The five category handlers differ only in thumbnail names,
	/// ActionUp names and log text, so a change to one usually belongs in all five.
	/// </summary>
	void enable_cap_scrol_2()
	{
		Debug.Log("cap enable");
		GameObject.Find("Clik_2").audio.Play();
		GameObject.Find("Drop").audio.Play();
		// Colliders come back here because UpButton, DownButton and cross_press switch them off
		// when they close the strip.
		GameObject.Find("Piece_1").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("Piece_2").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("Piece_3").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("Piece_4").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("Piece_5").GetComponent<BoxCollider>().enabled = true;
	
		GameObject.Find ("scroll_2").GetComponent<tk2dSprite>().enabled = true;
		
		// The first tween runs at once over 0.2 s to the closed position; the second waits 0.5 s
		// and then takes 0.2 s to reach (-3.09961, -0.3905025), so the strip ends up open about
		// 0.7 s after the click even if it was already open.
		iTween.MoveTo(GameObject.Find ("scroll_2"), iTween.Hash("x",-4.133221F,"y",-0.4564266F, "time" ,0.2f, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find ("scroll_2"), iTween.Hash("x",-3.09961F,"y",-0.3905025F, "time" ,0.2f,"Delay",0.5f, "easetype", iTween.EaseType.linear));
		// Restores the strip background, which cross_press replaced with "EmptyObj"; every sprite
		// name here must exist in the sprite's collection under exactly this spelling.
		GameObject.Find("scroll_2").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("scroll_2").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("scroll2"));
		// Thumbnail names carry a " 1" suffix ("cap1 1") while the worn sprites set in
		// set_cap_1..set_cap_5 are "cap_1".."cap_5", so the two sets are looked up separately.
		GameObject.Find("Piece_1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Piece_1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("cap1 1"));
		GameObject.Find("Piece_2").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Piece_2").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("cap2 1"));
		GameObject.Find("Piece_3").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Piece_3").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("cap3 1"));
		GameObject.Find("Piece_4").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Piece_4").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("cap4 1"));
		GameObject.Find("Piece_5").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Piece_5").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("cap5 1"));
		// Enabling the buttons is needed only after Start; later categories find them already on
		// and just re-point them below.
		GameObject.Find("Piece_1").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("Piece_2").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("Piece_3").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("Piece_4").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("Piece_5").GetComponent<tk2dButton>().enabled = true;
		
		// These strings are method names, matched to the set_cap_n methods in this class; Piece_n
		// always maps to item n, so renaming a set_* method silently breaks the slot that names
		// it.
		GameObject.Find("Piece_1").GetComponent<tk2dButton>().ActionUp = "set_cap_1";
		GameObject.Find("Piece_2").GetComponent<tk2dButton>().ActionUp = "set_cap_2";
		GameObject.Find("Piece_3").GetComponent<tk2dButton>().ActionUp = "set_cap_3";
		GameObject.Find("Piece_4").GetComponent<tk2dButton>().ActionUp = "set_cap_4";
		GameObject.Find("Piece_5").GetComponent<tk2dButton>().ActionUp = "set_cap_5";
	}
	/// <summary>
	/// Same sequence as enable_cap_scrol_2 for mustaches, except that the strip's sprite is enabled
	/// before the colliders; the order makes no difference because all of it happens in one frame.
	/// </summary>
	void enable_Mustache_scrol_2()
	{
		GameObject.Find("Clik_2").audio.Play();
		GameObject.Find("Drop").audio.Play();
		GameObject.Find ("scroll_2").GetComponent<tk2dSprite>().enabled = true;
		GameObject.Find("Piece_1").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("Piece_2").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("Piece_3").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("Piece_4").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("Piece_5").GetComponent<BoxCollider>().enabled = true;
		Debug.Log("Mustache enable");
		iTween.MoveTo(GameObject.Find ("scroll_2"), iTween.Hash("x",-4.133221F,"y",-0.4564266F, "time" ,0.2f, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find ("scroll_2"), iTween.Hash("x",-3.09961F,"y",-0.3905025F, "time" ,0.2f, "Delay",0.5f,"easetype", iTween.EaseType.linear));
		GameObject.Find("scroll_2").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("scroll_2").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("scroll2"));
		// Thumbnails are "mustache1 1".."mustache5 1"; the worn sprites set by set_Mustache_n are
		// "mustache1".."mustache5" without the suffix.
		GameObject.Find("Piece_1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Piece_1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("mustache1 1"));
		GameObject.Find("Piece_2").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Piece_2").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("mustache2 1"));
		GameObject.Find("Piece_3").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Piece_3").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("mustache3 1"));
		GameObject.Find("Piece_4").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Piece_4").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("mustache4 1"));
		GameObject.Find("Piece_5").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Piece_5").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("mustache5 1"));
		GameObject.Find("Piece_1").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("Piece_2").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("Piece_3").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("Piece_4").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("Piece_5").GetComponent<tk2dButton>().enabled = true;
		
		GameObject.Find("Piece_1").GetComponent<tk2dButton>().ActionUp = "set_Mustache_1";
		GameObject.Find("Piece_2").GetComponent<tk2dButton>().ActionUp = "set_Mustache_2";
		GameObject.Find("Piece_3").GetComponent<tk2dButton>().ActionUp = "set_Mustache_3";
		GameObject.Find("Piece_4").GetComponent<tk2dButton>().ActionUp = "set_Mustache_4";
		GameObject.Find("Piece_5").GetComponent<tk2dButton>().ActionUp = "set_Mustache_5";
	}
	/// <summary>
	/// Bow category handler, identical in structure to the cap and mustache ones.
	/// </summary>
	void enable_bow_scrol_2()
	{
		GameObject.Find("Clik_2").audio.Play();
		GameObject.Find("Drop").audio.Play();
		GameObject.Find ("scroll_2").GetComponent<tk2dSprite>().enabled = true;
		GameObject.Find("Piece_1").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("Piece_2").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("Piece_3").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("Piece_4").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("Piece_5").GetComponent<BoxCollider>().enabled = true;
		Debug.Log("bow enable");
		iTween.MoveTo(GameObject.Find ("scroll_2"), iTween.Hash("x",-4.133221F,"y",-0.4564266F, "time" ,0.2f, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find ("scroll_2"), iTween.Hash("x",-3.09961F,"y",-0.3905025F, "time" ,0.2f, "Delay",0.5f,"easetype", iTween.EaseType.linear));
		GameObject.Find("scroll_2").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("scroll_2").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("scroll2"));
		// Thumbnails "bow-tie1 1".."bow-tie5 1" differ from the worn sprites
		// "bow-tie-1".."bow-tie-5", which have an extra hyphen and no suffix.
		GameObject.Find("Piece_1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Piece_1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("bow-tie1 1"));
		GameObject.Find("Piece_2").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Piece_2").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("bow-tie2 1"));
		GameObject.Find("Piece_3").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Piece_3").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("bow-tie3 1"));
		GameObject.Find("Piece_4").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Piece_4").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("bow-tie4 1"));
		GameObject.Find("Piece_5").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Piece_5").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("bow-tie5 1"));
		GameObject.Find("Piece_1").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("Piece_2").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("Piece_3").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("Piece_4").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("Piece_5").GetComponent<tk2dButton>().enabled = true;
		
		GameObject.Find("Piece_1").GetComponent<tk2dButton>().ActionUp = "set_bow_1";
		GameObject.Find("Piece_2").GetComponent<tk2dButton>().ActionUp = "set_bow_2";
		GameObject.Find("Piece_3").GetComponent<tk2dButton>().ActionUp = "set_bow_3";
		GameObject.Find("Piece_4").GetComponent<tk2dButton>().ActionUp = "set_bow_4";
		GameObject.Find("Piece_5").GetComponent<tk2dButton>().ActionUp = "set_bow_5";
	}
	/// <summary>
	/// Handler for the lower-garment category; its sprites are named "pent", and the flag and
	/// particle effect it leads to are b_lower_chef_male and partical_5.
	/// </summary>
	void enable_lower_scrol_2()
	{
		GameObject.Find("Clik_2").audio.Play();
		GameObject.Find("Drop").audio.Play();
		GameObject.Find ("scroll_2").GetComponent<tk2dSprite>().enabled = true;
		GameObject.Find("Piece_1").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("Piece_2").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("Piece_3").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("Piece_4").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("Piece_5").GetComponent<BoxCollider>().enabled = true;
		Debug.Log("lower enable");
		iTween.MoveTo(GameObject.Find ("scroll_2"), iTween.Hash("x",-4.133221F,"y",-0.4564266F, "time" ,0.2f, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find ("scroll_2"), iTween.Hash("x",-3.09961F,"y",-0.3905025F, "time" ,0.2f, "Delay",0.5f,"easetype", iTween.EaseType.linear));
		GameObject.Find("scroll_2").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("scroll_2").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("scroll2"));
		// Thumbnail "pentN 1" pairs with worn sprite "pentN" in set_lower_N.
		GameObject.Find("Piece_1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Piece_1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("pent1 1"));
		GameObject.Find("Piece_2").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Piece_2").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("pent2 1"));
		GameObject.Find("Piece_3").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Piece_3").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("pent3 1"));
		GameObject.Find("Piece_4").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Piece_4").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("pent4 1"));
		GameObject.Find("Piece_5").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Piece_5").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("pent5 1"));
		GameObject.Find("Piece_1").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("Piece_2").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("Piece_3").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("Piece_4").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("Piece_5").GetComponent<tk2dButton>().enabled = true;
		
		GameObject.Find("Piece_1").GetComponent<tk2dButton>().ActionUp = "set_lower_1";
		GameObject.Find("Piece_2").GetComponent<tk2dButton>().ActionUp = "set_lower_2";
		GameObject.Find("Piece_3").GetComponent<tk2dButton>().ActionUp = "set_lower_3";
		GameObject.Find("Piece_4").GetComponent<tk2dButton>().ActionUp = "set_lower_4";
		GameObject.Find("Piece_5").GetComponent<tk2dButton>().ActionUp = "set_lower_5";
		
		}
	/// <summary>
	/// Prop category handler, the last of the five with the same structure.
	/// </summary>
	void enable_prop_scrol_2()
	{
		GameObject.Find("Clik_2").audio.Play();
		GameObject.Find("Drop").audio.Play();
		GameObject.Find ("scroll_2").GetComponent<tk2dSprite>().enabled = true;
		GameObject.Find("Piece_1").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("Piece_2").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("Piece_3").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("Piece_4").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("Piece_5").GetComponent<BoxCollider>().enabled = true;
		Debug.Log("prop enable");
		iTween.MoveTo(GameObject.Find ("scroll_2"), iTween.Hash("x",-4.133221F,"y",-0.4564266F, "time" ,0.2f, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find ("scroll_2"), iTween.Hash("x",-3.09961F,"y",-0.3905025F, "time" ,0.2f, "Delay",0.5f,"easetype", iTween.EaseType.linear));
		GameObject.Find("scroll_2").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("scroll_2").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("scroll2"));
		// Thumbnail "propN 1" pairs with worn sprite "propN" in set_prop_N.
		GameObject.Find("Piece_1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Piece_1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("prop1 1"));
		GameObject.Find("Piece_2").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Piece_2").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("prop2 1"));
		GameObject.Find("Piece_3").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Piece_3").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("prop3 1"));
		GameObject.Find("Piece_4").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Piece_4").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("prop4 1"));
		GameObject.Find("Piece_5").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Piece_5").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("prop5 1"));
		GameObject.Find("Piece_1").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("Piece_2").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("Piece_3").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("Piece_4").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("Piece_5").GetComponent<tk2dButton>().enabled = true;
		
		GameObject.Find("Piece_1").GetComponent<tk2dButton>().ActionUp = "set_prop_1";
		GameObject.Find("Piece_2").GetComponent<tk2dButton>().ActionUp = "set_prop_2";
		GameObject.Find("Piece_3").GetComponent<tk2dButton>().ActionUp = "set_prop_3";
		GameObject.Find("Piece_4").GetComponent<tk2dButton>().ActionUp = "set_prop_4";
		GameObject.Find("Piece_5").GetComponent<tk2dButton>().ActionUp = "set_prop_5";
	}
	/// <summary>
	/// Closes the item strip and gives the category buttons back; the slot sprites and ActionUp
	/// names stay as the last category set them, and no flag is touched.
	/// </summary>
	void cross_press()
	{
		GameObject.Find("Clik_2").audio.Play();
		GameObject.Find("Piece_1").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("Piece_2").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("Piece_3").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("Piece_4").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("Piece_5").GetComponent<BoxCollider>().enabled = false;
		// Sends scroll_2 to the same closed position the category handlers start from, without the
		// delayed second move.
		iTween.MoveTo(GameObject.Find ("scroll_2"), iTween.Hash("x",-4.133221F,"y",-0.4564266F, "time" ,0.2f, "easetype", iTween.EaseType.linear));
		// The strip stays enabled but shows "EmptyObj"; the next category handler restores
		// "scroll2".
		GameObject.Find("scroll_2").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("scroll_2").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EmptyObj"));

		// All five category buttons are turned on here; nothing in this class turns them off.
		GameObject.Find("CAP").GetComponent<tk2dButton>().enabled = true;	
		GameObject.Find("MUSTACHE").GetComponent<tk2dButton>().enabled = true;		
		GameObject.Find("BOW").GetComponent<tk2dButton>().enabled = true;	
		GameObject.Find("LOWER").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("PROP").GetComponent<tk2dButton>().enabled = true;
		
	}
	/// <summary>
	/// Selection handler for slot 1 of the cap category, reached through the ActionUp name set in
	/// enable_cap_scrol_2; the other 24 set_* methods follow the same three steps with their own
	/// sprite, effect and flag.
	/// </summary>
	void set_cap_1()
	{
		GameObject.Find("Icon_Clik").audio.Play();
		// Replaces the worn cap's sprite, so a later pick in the same category overwrites this
		// one; the "cap" object is separate from the Piece thumbnails.
		GameObject.Find("cap").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("cap").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("cap_1"));
		// Each category has its own effect: cap uses partical_2, mustache partical_3, bow
		// partical_4, lower partical_5, prop partical_6.
		GameObject.Find ("partical_2").particleSystem.Play ();
		// Setting the flag again on a repeat pick is harmless; Update only checks that all five
		// are true.
		GameManager.Instance.b_cap_chef_male = true;
	
	}
	void set_cap_2()
	{
		GameObject.Find("Icon_Clik").audio.Play();
		GameObject.Find("cap").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("cap").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("cap_2"));
		GameObject.Find ("partical_2").particleSystem.Play ();
		GameManager.Instance.b_cap_chef_male = true;


	}
	void set_cap_3()
	{
		GameObject.Find("Icon_Clik").audio.Play();
		GameObject.Find("cap").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("cap").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("cap_3"));
		GameObject.Find ("partical_2").particleSystem.Play ();
		GameManager.Instance.b_cap_chef_male = true;


	}
	void set_cap_4()
	{
		GameObject.Find("Icon_Clik").audio.Play();
		GameObject.Find("cap").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("cap").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("cap_4"));
		GameObject.Find ("partical_2").particleSystem.Play ();
		GameManager.Instance.b_cap_chef_male = true;


	}
	void set_cap_5()
	{
		GameObject.Find("Icon_Clik").audio.Play();
		GameObject.Find("cap").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("cap").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("cap_5"));
		GameObject.Find ("partical_2").particleSystem.Play ();
		GameManager.Instance.b_cap_chef_male = true;

	
	}
	/// <summary>
	/// Mustache pick for slot 1: worn sprite "mustache1" on the "Mustache" object, effect
	/// partical_3, flag b_Mustache_chef_male.
	/// </summary>
	void set_Mustache_1()
	{
		GameObject.Find("Icon_Clik").audio.Play();
		GameObject.Find("Mustache").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Mustache").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("mustache1"));
		GameObject.Find ("partical_3").particleSystem.Play ();
		GameManager.Instance.b_Mustache_chef_male = true;



	}
	void set_Mustache_2()
	{
		GameObject.Find("Icon_Clik").audio.Play();
		GameObject.Find("Mustache").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Mustache").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("mustache2"));
		GameObject.Find ("partical_3").particleSystem.Play ();
		GameManager.Instance.b_Mustache_chef_male = true;


	}
	void set_Mustache_3()
	{
		GameObject.Find("Icon_Clik").audio.Play();
		GameObject.Find("Mustache").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Mustache").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("mustache3"));
		GameObject.Find ("partical_3").particleSystem.Play ();
		GameManager.Instance.b_Mustache_chef_male = true;


	}
	void set_Mustache_4()
	{
		GameObject.Find("Icon_Clik").audio.Play();
		GameObject.Find("Mustache").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Mustache").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("mustache4"));
		GameObject.Find ("partical_3").particleSystem.Play ();
		GameManager.Instance.b_Mustache_chef_male = true;


	}
	void set_Mustache_5()
	{
		GameObject.Find("Icon_Clik").audio.Play();
		GameObject.Find("Mustache").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Mustache").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("mustache5"));
		GameObject.Find ("partical_3").particleSystem.Play ();
		GameManager.Instance.b_Mustache_chef_male = true;


	}
	/// <summary>
	/// Bow pick for slot 1: sprite "bow-tie-1" on "bow", effect partical_4, flag b_bow_chef_male.
	/// </summary>
	void set_bow_1()
	{
		GameObject.Find("Icon_Clik").audio.Play();
		GameObject.Find("bow").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("bow").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("bow-tie-1"));
		GameObject.Find ("partical_4").particleSystem.Play ();
		GameManager.Instance.b_bow_chef_male = true;

	}
	void set_bow_2()
	{
		GameObject.Find("Icon_Clik").audio.Play();
		GameObject.Find("bow").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("bow").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("bow-tie-2"));
		GameObject.Find ("partical_4").particleSystem.Play ();
		GameManager.Instance.b_bow_chef_male = true;



	}
	void set_bow_3()
	{
		GameObject.Find("Icon_Clik").audio.Play();
		GameObject.Find("bow").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("bow").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("bow-tie-3"));
		GameObject.Find ("partical_4").particleSystem.Play ();
		GameManager.Instance.b_bow_chef_male = true;



	}
	void set_bow_4()
	{
		GameObject.Find("Icon_Clik").audio.Play();
		GameObject.Find("bow").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("bow").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("bow-tie-4"));
		GameObject.Find ("partical_4").particleSystem.Play ();
		GameManager.Instance.b_bow_chef_male = true;



	}
	void set_bow_5()
	{
		GameObject.Find("Icon_Clik").audio.Play();
		GameObject.Find("bow").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("bow").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("bow-tie-5"));
		GameObject.Find ("partical_4").particleSystem.Play ();
		GameManager.Instance.b_bow_chef_male = true;



	}
	/// <summary>
	/// Lower-garment pick for slot 1: sprite "pent1" on "lower", effect partical_5, flag
	/// b_lower_chef_male.
	/// </summary>
	void set_lower_1()
	{
		GameObject.Find("Icon_Clik").audio.Play();
		GameObject.Find("lower").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("lower").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("pent1"));
		GameObject.Find ("partical_5").particleSystem.Play ();
		GameManager.Instance.b_lower_chef_male = true;


	}
	void set_lower_2()
	{
		GameObject.Find("Icon_Clik").audio.Play();
		GameObject.Find("lower").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("lower").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("pent2"));
		GameObject.Find ("partical_5").particleSystem.Play ();
		GameManager.Instance.b_lower_chef_male = true;

	}
	void set_lower_3()
	{
		GameObject.Find("Icon_Clik").audio.Play();
		GameObject.Find("lower").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("lower").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("pent3"));
		GameObject.Find ("partical_5").particleSystem.Play ();
		GameManager.Instance.b_lower_chef_male = true;


	}
	void set_lower_4()
	{
		GameObject.Find("Icon_Clik").audio.Play();
		GameObject.Find("lower").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("lower").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("pent4"));
		GameObject.Find ("partical_5").particleSystem.Play ();
		GameManager.Instance.b_lower_chef_male = true;

	}
	void set_lower_5()
	{
		GameObject.Find("Icon_Clik").audio.Play();
		GameObject.Find("lower").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("lower").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("pent5"));
		GameObject.Find ("partical_5").particleSystem.Play ();
		GameManager.Instance.b_lower_chef_male = true;

		}
	/// <summary>
	/// Prop pick for slot 1: sprite "prop1" on "prop", effect partical_6, flag b_prop_chef_male;
	/// after this and the other four categories, Update reveals next.
	/// </summary>
	void set_prop_1()
	{
		GameObject.Find("Icon_Clik").audio.Play();
		GameObject.Find("prop").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("prop").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("prop1"));
		GameObject.Find ("partical_6").particleSystem.Play ();
		GameManager.Instance.b_prop_chef_male = true;



	}
	void set_prop_2()
	{
		GameObject.Find("Icon_Clik").audio.Play();
		GameObject.Find("prop").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("prop").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("prop2"));
		GameObject.Find ("partical_6").particleSystem.Play ();
		GameManager.Instance.b_prop_chef_male = true;

	}
	void set_prop_3()
	{
		GameObject.Find("Icon_Clik").audio.Play();
		GameObject.Find("prop").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("prop").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("prop3"));
		GameObject.Find ("partical_6").particleSystem.Play ();
		GameManager.Instance.b_prop_chef_male = true;


	}
	void set_prop_4()
	{
		GameObject.Find("Icon_Clik").audio.Play();
		GameObject.Find("prop").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("prop").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("prop4"));
		GameObject.Find ("partical_6").particleSystem.Play ();
		GameManager.Instance.b_prop_chef_male = true;

	}
	void set_prop_5()
	{
		GameObject.Find("Icon_Clik").audio.Play();
		GameObject.Find("prop").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("prop").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("prop5"));
		GameObject.Find ("partical_6").particleSystem.Play ();
		GameManager.Instance.b_prop_chef_male = true;



	}
	/// <summary>
	/// Handler for the next button, which becomes clickable only after Update has seen all five
	/// flags set.
	/// </summary>
	void go_to_next()
	{
		GameObject.Find("Cone_Selection").audio.Play();
		// The interstitial request goes out before the 1.5 s wait, so it runs while this scene is
		// still loaded.
		AdsHandler.Instance.ShowAdmobInterstitial ();
		// Sets GameManager's TimerObject to 60 before the next scene loads; the value is used
		// outside this class.
		GameManager.Instance.TimerObject = 60f;
		// The button is switched off and Update stops (so it can't switch the button back on), so
		// next can't start a second coroutine and ad request within the 1.5 seconds.
		GameObject.Find("next").GetComponent<tk2dButton>().enabled = false;
		// Disabling the component stops Update but not coroutines started on it, so Next_Secen
		// still runs to the scene load as long as the GameObject stays active.
		enabled = false;
		// StartCoroutine is called with a string, so the coroutine name must stay spelled
		// Next_Secen.
		StartCoroutine ("Next_Secen");
	}

	/// <summary>
	/// Started by name from go_to_next; it runs on this component and ends when the new scene
	/// replaces this one.
	/// </summary>
	IEnumerator Next_Secen()
		{
		
		
			// WaitForSeconds uses scaled time, so with Time.timeScale at 0 the scene change would
			// not happen.
			yield return new WaitForSeconds(1.5f);
			Application.LoadLevel("Selection");
		
		}
}
