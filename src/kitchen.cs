/*
 * Runs a dish-washing scene as a chain of tweens, particle effects, sprite swaps and sounds on
 * objects looked up by name. Start hides and locks the plates, sponges, glasses and next button,
 * then two coroutines bring a kid on screen and send it off again, and the kid's exit unlocks the
 * sponges. Progress passes through boolean flags on GameManager.Instance: methods such as
 * set_plate1 or shower_start raise a flag, and Update acts on it in a later frame, often clearing
 * it so the step fires once. Multi-step animations are chained with iTween, where a tween's
 * OnComplete names a method of this component that starts the next step.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Every step calls GameObject.Find, which returns null for a missing or inactive object, so the
/// next member access throws. Each named scene object must exist and be active whenever the method
/// that uses it runs.
/// </summary>
public class kitchen : MonoBehaviour {

	/// <summary>
	/// Runs once before the first Update. It locks the interactive objects so that only the shared
	/// flags and tween callbacks can unlock them, then starts both kid coroutines in parallel. The
	/// kid arrives at 1 s and its entry ends at 1.5 s. It leaves at 4 s, and its exit ends at about
	/// 4.7 s.
	/// </summary>
	void Start () {

		// Make Plates Sorting
		GameObject.Find ("partical_1").renderer.sortingOrder = 3;
		// A higher sortingOrder draws on top within the same sorting layer. So partical_9 at 30
		// draws over partical_2 at 20, which draws over partical_1 at 3.
		GameObject.Find ("partical_2").renderer.sortingOrder = 20;
		GameObject.Find ("partical_3").renderer.sortingOrder = 20;
		GameObject.Find ("partical_4").renderer.sortingOrder = 20;
		GameObject.Find ("partical_5").renderer.sortingOrder = 20;
		GameObject.Find ("partical_6").renderer.sortingOrder = 20;
		GameObject.Find ("partical_7").renderer.sortingOrder = 20;
		GameObject.Find ("partical_9" ).renderer.sortingOrder = 30;
		GameObject.Find ("partical_10").renderer.sortingOrder = 30;
		GameObject.Find ("partical_11").renderer.sortingOrder = 30;
		GameObject.Find ("partical_17").renderer.sortingOrder = 30;
		GameObject.Find ("partical_14").renderer.sortingOrder = 30;
		GameObject.Find ("partical_15").renderer.sortingOrder = 30;
		GameObject.Find ("partical_16").renderer.sortingOrder = 30;
		GameObject.Find ("partical_20").renderer.sortingOrder = 30;
		GameObject.Find ("partical_21").renderer.sortingOrder = 30;
		GameObject.Find ("partical_22").renderer.sortingOrder = 30;
		GameObject.Find ("partical_23").renderer.sortingOrder = 30;
		GameObject.Find ("partical_24").renderer.sortingOrder = 30;
		GameObject.Find ("partical_8" ).renderer.sortingOrder = 30;

		// Set Plates Button Inactive
		GameObject.Find ("plat1").GetComponent<tk2dButton> ().enabled = false;
		// The plates unlock one at a time in Update. plat1 unlocks after all five sponges are
		// dragged, plat2 after b_plat1_enable, plat3 after b_plat2_enable, and plat4 after
		// b_plat3_enable.
		GameObject.Find ("plat2").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("plat3").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("plat4").GetComponent<tk2dButton> ().enabled = false;

		GameObject.Find ("plat4").GetComponent<tk2dButton> ().enabled = false;

		
		// Set Plates Collider False
		GameObject.Find ("glasses").GetComponent<BoxCollider> ().enabled = false;
		// The glasses stay unclickable until Update sees b_plat4_enable.
		GameObject.Find ("glasses").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("plat1").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("plat2").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("plat3").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("plat4").GetComponent<BoxCollider> ().enabled = false;
		
		// Set Plates Think Colleder False
		GameObject.Find ("Spone1").GetComponent<BoxCollider> ().enabled = false;
		// The sponges can't be hit until active_colliders_spone runs at the end of the kid's exit
		// tween, about 4.7 s after Start.
		GameObject.Find ("Spone2").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("Spone3").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("Spone4").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("Spone5").GetComponent<BoxCollider> ().enabled = false;

		// Set Next For False
		GameObject.Find ("next").GetComponent<tk2dSprite>().enabled = false;
		// The next button is both hidden and unclickable. The b_glases_done branch in Update turns
		// both back on.
		GameObject.Find ("next").GetComponent<tk2dButton>().enabled = false;

		// Call Go Back Kid After Game Start
		StartCoroutine ("go_back_kid");

		// Call While Start
		StartCoroutine ("Kid_Call");
	}

	/// <summary>
	/// Waits one second, then bounces the kid in over 0.5 s and plays the click sound as the move
	/// begins.
	/// </summary>
	IEnumerator Kid_Call(){
		yield return new WaitForSeconds (1f);
		// iTween.Hash takes alternating key and value pairs. Here x and y are the target position
		// and time is the length in seconds.
		iTween.MoveTo (GameObject.Find ("kid"),
		               iTween.Hash ("x", - 0.3783198f,
		             "y", -1.44f,
		             "time", 0.5f,
		             "easetype", iTween.EaseType.easeOutBounce));
		GameObject.Find ("Clik_2").audio.Play ();
	}

	// Update is called once per frame
	void Update () {

		// Active Plate and Call Indecator if Os Plates Drugged
		if (GameManager.Instance.b_s1_draged == true && GameManager.Instance.b_s2_draged == true && GameManager.Instance.b_s3_draged == true && GameManager.Instance.b_s4_draged == true && GameManager.Instance.b_s5_draged == true) {
			
			// This branch runs in the first frame in which all five sponge drag flags are true. It
			// unlocks plat1, locks the sponges again, and sends ind1 to the first plate slot.
			Debug.Log("a");
			GameObject.Find ("plat1").GetComponent<tk2dButton> ().enabled = true;
			GameObject.Find ("plat1").GetComponent<BoxCollider> ().enabled = true;
			
			// The sponge colliders go off again so the sponges can't be dragged after the set is
			// complete.
			GameObject.Find ("Spone1").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("Spone2").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("Spone3").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("Spone4").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("Spone5").GetComponent<BoxCollider> ().enabled = false;

			// Clearing all five flags makes this branch one-shot. Otherwise it would re-enable
			// plat1 and restart the ind1 tween every frame.
			GameManager.Instance.b_s1_draged = false;	
			GameManager.Instance.b_s2_draged = false;	
			GameManager.Instance.b_s3_draged = false;	
			GameManager.Instance.b_s4_draged = false;	
			GameManager.Instance.b_s5_draged = false;	

			// Indecator Position First
			iTween.MoveTo (GameObject.Find ("ind1"),
			               iTween.Hash ("x", - 3.79f,
			             "y", -2.28f,
			             "time", 1f,
			             "easetype", iTween.EaseType.linear,
			             "OnComplete", "scale_ind1",
			             "onCompleteTarget", gameObject));
		}
		
		
		// b_plat1_enable is raised by set_plate1. This unlocks plat2 and moves ind1 one slot to
		// the right. The slot x values of -3.79, -2.68, -1.39 and -0.07 step by roughly 1.1 to 1.3
		// units.
		if (GameManager.Instance.b_plat1_enable == true) {
			
			GameObject.Find ("plat2").GetComponent<tk2dButton> ().enabled = true;
			GameObject.Find ("plat2").GetComponent<BoxCollider> ().enabled = true;
			
			// Indecator Position Two
			iTween.MoveTo (GameObject.Find ("ind1"),
			               iTween.Hash ("x", - 2.68f,
			             "y", -2.33f,
			             "time", 1f,
			             "easetype", iTween.EaseType.linear,
			             "OnComplete", "scale_ind1",
			             "onCompleteTarget", gameObject));
			// The flag is cleared so the unlock and the indicator tween happen once per set_plate1
			// call.
			GameManager.Instance.b_plat1_enable = false;
		}
		
		
		// Same pattern for the third plate: set_plate2 raises the flag, and this unlocks plat3 and
		// moves ind1 to slot three.
		if (GameManager.Instance.b_plat2_enable == true) {
			
			GameObject.Find ("plat3").GetComponent<tk2dButton> ().enabled = true;
			GameObject.Find ("plat3").GetComponent<BoxCollider> ().enabled = true;
			
			// Indecator Position Three
			iTween.MoveTo (GameObject.Find ("ind1"),
			               iTween.Hash ("x", - 1.391337f,
			             "y", -2.298664f,
			             "time", 1f,
			             "easetype", iTween.EaseType.linear,
			             "OnComplete", "scale_ind1",
			             "onCompleteTarget", gameObject));
			GameManager.Instance.b_plat2_enable = false;
		}
		
		// Same pattern for the fourth plate: set_plate3 raises the flag, and this unlocks plat4
		// and moves ind1 to the last slot.
		if (GameManager.Instance.b_plat3_enable == true) {
			
			GameObject.Find ("plat4").GetComponent<tk2dButton> ().enabled = true;
			GameObject.Find ("plat4").GetComponent<BoxCollider> ().enabled = true;
			
			// Indecator Position Four
			iTween.MoveTo (GameObject.Find ("ind1"),
			               iTween.Hash ("x", - 0.06503281f,
			             "y", -2.27933f,
			             "time", 1f,
			             "easetype", iTween.EaseType.linear,
			             "OnComplete", "scale_ind1",
			             "onCompleteTarget", gameObject));
			GameManager.Instance.b_plat3_enable = false;
		}

		// After set_plate4 the glasses become the target. They slide into place, pulse, become
		// clickable, and get their own hand indicator. On finishing, the move also calls
		// scale_ind1.
		if (GameManager.Instance.b_plat4_enable == true) {
			iTween.MoveTo (GameObject.Find ("glasses"),
			               iTween.Hash ("x", 0.9950032f,
			             "y", 0.3196064f,
			             "time", 1f,
			             "easetype", iTween.EaseType.linear,
			             "OnComplete", "scale_ind1",
			             "onCompleteTarget", gameObject));

			// The ping-pong loop makes the glasses grow toward 1.1 and shrink back every 0.7 s
			// until something stops the tween.
			iTween.ScaleTo(GameObject.Find("glasses"),iTween.Hash("scale",new Vector3(1.1f,1.1f,0),"time",0.7f,"looptype",iTween.LoopType.pingPong,"easetype",iTween.EaseType.easeInOutBounce));
			
			GameObject.Find ("glasses").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("glasses").GetComponent<BoxCollider> ().enabled = true;
			
			// This starts the looping ind_gls hand animation over the glasses.
			indicator_call_glases();
			// The flag is cleared so the glasses tweens and the indicator start only once.
			GameManager.Instance.b_plat4_enable = false;
		}

		// If Botel Wather For Glases
		if (GameManager.Instance.b_glases_done == true) {

			// The last bottle waits 1 s, then slides off screen to x 10.2 over 0.5 s. Its
			// OnComplete names play_partical4 on this object.
			iTween.MoveTo (GameObject.Find ("botle_water4"),
			               iTween.Hash ("x", 10.21576f,
			             "y", 1.17527f,
			             "time", 0.5f,
			             "delay", 1f,
			             "easetype", iTween.EaseType.linear,
			             "OnComplete", "play_partical4",
			             "onCompleteTarget", gameObject));

			// The sprite and the button are both re-enabled here because Start disabled both.
			GameObject.Find ("next").GetComponent<tk2dSprite>().enabled = true;
			GameObject.Find ("next").GetComponent<tk2dButton>().enabled = true;
			// The 0.1 s time makes this move effectively a snap into the corner.
			iTween.MoveTo (GameObject.Find ("next"),
			               iTween.Hash ("x", 3.175843f,
			             "y", -2.730384f,
			             "time", 0.1f,
			             "easetype", iTween.EaseType.easeInOutBounce));

			// The next button pulses between its current scale and 1.12 for as long as the scene
			// runs, drawing attention to it.
			iTween.ScaleTo (GameObject.Find ("next"),
			                iTween.Hash ("scale", new Vector3 (1.12f, 1.12f, 1),
			             "time", 0.8f,
			             "looptype", iTween.LoopType.pingPong,
			             "easetype", iTween.EaseType.easeInOutBounce));
			GameObject.Find ("Icon_Clik").audio.Play ();
			// The flag is cleared so the exit, the reveal and the click sound happen once.
			GameManager.Instance.b_glases_done = false;
		}
		
		// Botel Wather For Sheker
		if (GameManager.Instance.b_is_shower_start == true) 
		{
			// While b_is_shower_start stays true, Play is called on partical_8 every frame. Stop
			// runs on every frame where the flag is false.
			GameObject.Find ("partical_8").particleSystem.Play ();
		} 
		else 
		
		{
			GameObject.Find ("partical_8").particleSystem.Stop ();
			// This audio stop runs on every frame while b_is_shower_start is false. Shawer_S is
			// shared by every bottle, so it waits until bottles 1 to 4 are idle too.
			if (!GameManager.Instance.b_is_shower1_start && !GameManager.Instance.b_is_shower2_start && !GameManager.Instance.b_is_shower3_start && !GameManager.Instance.b_is_shower4_start)
				GameObject.Find ("Shawer_S").audio.Stop ();
			// The flag is set to false in the branch where it is already false.
			GameManager.Instance.b_is_shower_start = false;
		}
		
		
		// Botel Wather For Plate1
		if (GameManager.Instance.b_is_shower1_start == true) 
		{
			
			// Each bottle flag maps to its own particle: shower1 to partical_9, shower2 to
			// partical_10, shower3 to partical_11, and shower4 to partical_17. The matching
			// shower_startN and shower_stopN methods set these flags.
			GameObject.Find ("partical_9").particleSystem.Play ();
		} 
		else 
		{
			// Stopping runs every frame while the flag is false.
			GameObject.Find ("partical_9").particleSystem.Stop ();
			GameManager.Instance.b_is_shower1_start = false;

		}
		
		
		// Botel Wather For Plate2
		if (GameManager.Instance.b_is_shower2_start == true) 
		{
			
			// Bottle 2 drives partical_10 through b_is_shower2_start.
			GameObject.Find ("partical_10").particleSystem.Play ();
		} 
		else 
		{
			GameObject.Find ("partical_10").particleSystem.Stop ();
			GameManager.Instance.b_is_shower2_start = false;
		}
		
		
		// Botel Wather For Plate3
		if (GameManager.Instance.b_is_shower3_start == true) 
		{
			
			// Bottle 3 drives partical_11 through b_is_shower3_start.
			GameObject.Find ("partical_11").particleSystem.Play ();
		} 
		else 
		{
			GameObject.Find ("partical_11").particleSystem.Stop ();
			GameManager.Instance.b_is_shower3_start = false;
			
		}

		
		// Botel Wather For Glases
		if (GameManager.Instance.b_is_shower4_start == true) 
		{
			
			// Bottle 4 drives partical_17 through b_is_shower4_start.
			GameObject.Find ("partical_17").particleSystem.Play ();
		} 
		else 
		{
			
			GameObject.Find ("partical_17").particleSystem.Stop ();
			GameManager.Instance.b_is_shower4_start = false;
			
		}


		// Escape Key
		if(Input.GetKey(KeyCode.Escape))
		{
			// GetKey stays true for every frame the key is held. The scene name must match one in
			// the build settings.
			Application.LoadLevel("Selection");
		}

	}

	/// <summary>
	/// Waits four seconds, longer than the kid's 1.5 s entry. It then sends the kid off to the left
	/// over 0.7 s, and the tween's end runs active_colliders_spone.
	/// </summary>
	IEnumerator go_back_kid(){

		yield return new WaitForSeconds (4f);
		iTween.MoveTo (GameObject.Find ("kid"),
		               iTween.Hash ("x", - 9.660426f,
		             "y", -1.274099f,
		             "time", 0.7f,
		             "easetype", iTween.EaseType.linear,
		             "OnComplete", "active_colliders_spone",
		             "onCompleteTarget", gameObject));

		// The click sound plays when the exit starts, not when it ends.
		GameObject.Find ("Clik_2").audio.Play ();

	}

	/// <summary>
	/// Starts an endless ping-pong pulse on ind1 toward a scale of 1.1 by 1.2. Each ind1 move in
	/// Update and the glasses move call it when they finish.
	/// </summary>
	void scale_ind1(){

		iTween.ScaleTo (GameObject.Find ("ind1"),
		                iTween.Hash ("scale", new Vector3 (1.1f, 1.2f, 1),
		             "time", 0.3f,
		             "looptype", iTween.LoopType.pingPong,
		             "easetype", iTween.EaseType.easeInOutBounce));
	}

	/// <summary>
	/// Runs only as the end callback of the kid's exit tween. It shows the hand hint, pulses the
	/// sponges, and makes all five sponges hittable.
	/// </summary>
	void active_colliders_spone()
	{
		indicator_call ();
		scale_spones ();
		GameObject.Find ("Spone1").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("Spone2").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("Spone3").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("Spone4").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("Spone5").GetComponent<BoxCollider> ().enabled = true;
		
	}

	/// <summary>
	/// Swaps the ind sprite to the hand image and snaps it to the start point. It then loops it
	/// between there and (-2.28, -2.6) every second. Nothing in this class stops the loop.
	/// </summary>
	void indicator_call(){

		// The sprite id is looked up by name in ind's own collection, so that collection must
		// contain a sprite named hand2.
		GameObject.Find ("ind").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("ind").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("hand2"));
		GameObject.Find ("ind").transform.position = new Vector2(-3.726966f,1.728421f);
		
		iTween.MoveTo (GameObject.Find ("ind"),
		               iTween.Hash ("x", - 2.28f,
		             "y", -2.6f,
		             "time", 1f,
		             "easetype", iTween.EaseType.linear,
		             "looptype", iTween.LoopType.pingPong));
	}



	/// <summary>
	/// Works the same way as indicator_call, but for ind_gls, between (-4.19, 1.19) and (-2.12,
	/// 0.90).
	/// </summary>
	void indicator_call_glases(){
		
		GameObject.Find ("ind_gls").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("ind_gls").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("hand2"));
		GameObject.Find ("ind_gls").transform.position = new Vector2(-4.19f,1.19f);
		
		iTween.MoveTo (GameObject.Find ("ind_gls"),
		               iTween.Hash ("x", - 2.118781f,
		             "y", 0.9002904f,
		             "time", 1f,
		             "easetype", iTween.EaseType.linear,
		             "looptype", iTween.LoopType.pingPong));
	}
	
	/// <summary>
	/// Each sponge ping-pongs between its current scale and 1 every 0.3 s. A sponge already at
	/// scale 1 shows no change.
	/// </summary>
	void scale_spones()
	{
		iTween.ScaleTo (GameObject.Find ("Spone1"),
		                iTween.Hash ("scale", new Vector3 (1, 1, 1),
		             "time", 0.3f,
		             "looptype", iTween.LoopType.pingPong,
		             "easetype", iTween.EaseType.easeInOutBounce));
		iTween.ScaleTo (GameObject.Find ("Spone2"),
		                iTween.Hash ("scale", new Vector3 (1, 1, 1),
		             "time", 0.3f,
		             "looptype", iTween.LoopType.pingPong,
		             "easetype", iTween.EaseType.easeInOutBounce));
		iTween.ScaleTo (GameObject.Find ("Spone3"),
		                iTween.Hash ("scale", new Vector3 (1, 1, 1),
		             "time", 0.3f,
		             "looptype", iTween.LoopType.pingPong,
		             "easetype", iTween.EaseType.easeInOutBounce));
		iTween.ScaleTo (GameObject.Find ("Spone4"),
		                iTween.Hash ("scale", new Vector3 (1, 1, 1),
		             "time", 0.3f,
		             "looptype", iTween.LoopType.pingPong,
		             "easetype", iTween.EaseType.easeInOutBounce));
		iTween.ScaleTo (GameObject.Find ("Spone5"),
		                iTween.Hash ("scale", new Vector3 (1, 1, 1),
		             "time", 0.3f,
		             "looptype", iTween.LoopType.pingPong,
		             "easetype", iTween.EaseType.easeInOutBounce));
	}

	/// <summary>
	/// Plays the drop sound and moves plat1 to the world origin over one second. The move ends by
	/// calling change_plate1.
	/// </summary>
	void plat1_cleanUp(){
		GameObject.Find ("Drop").audio.Play ();
		
		iTween.MoveTo (GameObject.Find ("plat1"),
		               iTween.Hash ("x", 0.0f,
		             "y", 0.0f,
		             "time", 1f,
		             "easetype", iTween.EaseType.linear,
		             "OnComplete", "change_plate1",
		             "onCompleteTarget", gameObject));
		// Parks ind1 at (-5.56, -2.73) in 0.1 s. Every cleanup and change_plate method uses the
		// same spot.
		iTween.MoveTo (GameObject.Find ("ind1"),
		               iTween.Hash ("x", - 5.56f,
		             "y", -2.73f,
		             "time", 0.1f,
		             "easetype", iTween.EaseType.linear));
		
		
		
		// The button and collider go off at once, so further clicks during the 1 s move can't
		// restart the cleanup.
		GameObject.Find ("plat1").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("plat1").GetComponent<BoxCollider> ().enabled = false;

		Debug.Log ("clear1");

	}

	/// <summary>
	/// Does the same for plat2 as plat1_cleanUp does for plat1, and ends by calling change_plate2.
	/// </summary>
	void plat2_cleanUp(){
		GameObject.Find ("Drop").audio.Play ();
		
		iTween.MoveTo (GameObject.Find ("plat2"),
		               iTween.Hash ("x", 0.0f,
		             "y", 0.0f,
		             "time", 1f,
		             "easetype", iTween.EaseType.linear,
		             "OnComplete", "change_plate2",
		             "onCompleteTarget", gameObject));
		iTween.MoveTo (GameObject.Find ("ind1"),
		               iTween.Hash ("x", - 5.56f,
		             "y", -2.73f,
		             "time", 0.1f,
		             "easetype", iTween.EaseType.linear));
		
		
		
		GameObject.Find ("plat2").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("plat2").GetComponent<BoxCollider> ().enabled = false;
		Debug.Log ("clear2");

	}

	/// <summary>
	/// Does the same for plat3, and ends by calling change_plate3.
	/// </summary>
	void plat3_cleanUp(){
		GameObject.Find ("Drop").audio.Play ();
		
		iTween.MoveTo (GameObject.Find ("plat3"),
		               iTween.Hash ("x", 0.0f,
		             "y", 0.0f,
		             "time", 1f,
		             "easetype", iTween.EaseType.linear,
		             "OnComplete", "change_plate3",
		             "onCompleteTarget", gameObject));
		iTween.MoveTo (GameObject.Find ("ind1"),
		               iTween.Hash ("x", - 5.56f,
		             "y", -2.73f,
		             "time", 0.1f,
		             "easetype", iTween.EaseType.linear));
		
		
		
		GameObject.Find ("plat3").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("plat3").GetComponent<BoxCollider> ().enabled = false;
		Debug.Log ("clear3");
	}
	/// <summary>
	/// Does the same for plat4, and ends by calling change_plate4.
	/// </summary>
	void plat4_cleanUp(){
		GameObject.Find ("Drop").audio.Play ();
		
		iTween.MoveTo (GameObject.Find ("plat4"),
		               iTween.Hash ("x", 0.0f,
		             "y", 0.0f,
		             "time", 1f,
		             "easetype", iTween.EaseType.linear,
		             "OnComplete", "change_plate4",
		             "onCompleteTarget", gameObject));
		iTween.MoveTo (GameObject.Find ("ind1"),
		               iTween.Hash ("x", - 5.56f,
		             "y", -2.73f,
		             "time", 0.1f,
		             "easetype", iTween.EaseType.linear));
		
		
		
		GameObject.Find ("plat4").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("plat4").GetComponent<BoxCollider> ().enabled = false;
		Debug.Log ("clear4");
	}
	
	/// <summary>
	/// Runs when plat1 reaches the origin. It locks the other three plates and brings in the first
	/// cleaner. It then replaces plat1's sprite with the large plate and dirt1's sprite with its
	/// dirt mask.
	/// </summary>
	void change_plate1(){
		// Only change_plate1 re-locks the other plates. The later change_plate methods leave
		// buttons and colliders as they are.
		GameObject.Find ("plat2").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("plat3").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("plat4").GetComponent<tk2dButton> ().enabled = false;
		
		GameObject.Find ("plat2").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("plat3").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("plat4").GetComponent<BoxCollider> ().enabled = false;
		
		// Each cleaner bottle comes to the same point, (1.83, 1.35). run_cleaner later starts from
		// there.
		iTween.MoveTo (GameObject.Find ("cleaner"),
		               iTween.Hash ("x", 1.833981f,
		             "y", 1.347632f,
		             "time", 1f,
		             "easetype", iTween.EaseType.linear));
		
		iTween.MoveTo (GameObject.Find ("ind1"),
		               iTween.Hash ("x", - 5.56f,
		             "y", -2.73f,
		             "time", 0.1f,
		             "easetype", iTween.EaseType.linear));
		
		// Both sprite names are resolved through each object's own collection, so those
		// collections must contain plate-large and the dirt mask.
		GameObject.Find ("plat1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("plat1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("plate-large"));
		GameObject.Find ("dirt1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("dirt1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("plate-dirty-mask1"));
			                 
		
		
	}
	
	/// <summary>
	/// Does the same for plate two, using cleaner1 and dirt2 with plate-dirty-mask2.
	/// </summary>
	void change_plate2(){
		iTween.MoveTo (GameObject.Find ("cleaner1"),
		               iTween.Hash ("x", 1.833981f,
		             "y", 1.347632f,
		             "time", 1f,
		             "easetype", iTween.EaseType.linear));
		
		GameObject.Find ("plat2").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("plat2").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("plate-large"));
		iTween.MoveTo (GameObject.Find ("ind1"),
		               iTween.Hash ("x", - 5.56f,
		             "y", -2.73f,
		             "time", 0.1f,
		             "easetype", iTween.EaseType.linear));
		GameObject.Find ("dirt2").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("dirt2").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("plate-dirty-mask2"));
	}
	
	/// <summary>
	/// Does the same for plate three, using cleaner2 and dirt3.
	/// </summary>
	void change_plate3(){
		iTween.MoveTo (GameObject.Find ("cleaner2"),
		               iTween.Hash ("x", 1.833981f,
		             "y", 1.347632f,
		             "time", 1f,
		             "easetype", iTween.EaseType.linear));
		
		GameObject.Find ("plat3").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("plat3").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("plate-large"));
		iTween.MoveTo (GameObject.Find ("ind1"),
		               iTween.Hash ("x", - 5.56f,
		             "y", -2.73f,
		             "time", 0.1f,
		             "easetype", iTween.EaseType.linear));
		GameObject.Find ("dirt3").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("dirt3").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("plate-dirty-mask3"));
	}
	/// <summary>
	/// Does the same for plate four, using cleaner3 and dirt4.
	/// </summary>
	void change_plate4(){
		iTween.MoveTo (GameObject.Find ("cleaner3"),
		               iTween.Hash ("x", 1.833981f,
		             "y", 1.347632f,
		             "time", 1f,
		             "easetype", iTween.EaseType.linear));
		
		GameObject.Find ("plat4").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("plat4").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("plate-large"));
		iTween.MoveTo (GameObject.Find ("ind1"),
		               iTween.Hash ("x", - 5.56f,
		             "y", -2.73f,
		             "time", 0.1f,
		             "easetype", iTween.EaseType.linear));
		GameObject.Find ("dirt4").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("dirt4").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("plate-dirty-mask4"));
	}
	
	/// <summary>
	/// Plays the drop sound and tilts the cleaner over the plate. The 0.3 s move ends in
	/// play_partical and the 0.3 s rotation ends in back_cleaner, so both callbacks fire at about
	/// the same moment. The bubbles wait 3 s, then grow to scale 1 over 2 s.
	/// </summary>
	void run_cleaner(){
		GameObject.Find ("Drop").audio.Play ();
		iTween.ScaleTo (GameObject.Find ("buble_dropss"),
		                iTween.Hash ("scale", new Vector3 (1f, 1f, 1f),
		             "delay", 3f,
		             "time", 2f,
		             "easetype", iTween.EaseType.linear));
		iTween.MoveTo (GameObject.Find ("cleaner"),
		               iTween.Hash ("x", 1.09182f,
		             "y", 0.9594229f,
		             "time", 0.3f,
		             "easetype", iTween.EaseType.linear,
		             "OnComplete", "play_partical",
		             "onCompleteTarget", gameObject));
		// Rotating 77 degrees about z tips the bottle while it moves.
		iTween.RotateTo (GameObject.Find ("cleaner"),
		                 iTween.Hash ("rotation", new Vector3 (0, 0, 77),
		             "time", 0.3f,
		             "OnComplete", "back_cleaner",
		             "onCompleteTarget", gameObject));
		// The collider goes off so the cleaner can't be triggered again while its sequence plays.
		GameObject.Find ("cleaner").GetComponent<BoxCollider> ().enabled = false;
	}

	//change cleaner before go back
	void back_cleaner(){
		// Timeline, measured from when this callback runs. The bottle turns back upright from 3 s
		// to 3.5 s, and stop_partical then ends the spray and sound. At 4 s the sponge starts
		// toward (2, 1) and the bottle leaves toward x 7.8.
		GameObject.Find ("cleaner").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("cleaner").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("dish-cleaner2"));
		
		iTween.MoveTo (GameObject.Find ("Spunch"),
		               iTween.Hash ("x", 2f,
		             "y", 1f,
		             "time", 0.5f,
		             "delay", 4f,
		             "easetype", iTween.EaseType.linear));

		// The sponge pulse has no delay, so it starts now, before the sponge's 4 s move begins.
		iTween.ScaleTo (GameObject.Find("Spunch"),
		                iTween.Hash ("scale", new Vector3 (1.1f, 1.1f, 1.1f),
		             "time", 0.7f,
		             "easetype", iTween.EaseType.linear,
		             "looptype", iTween.LoopType.pingPong));

		// With a 3 s delay plus 0.5 s, stop_partical fires 3.5 s after this call.
		iTween.RotateTo (GameObject.Find ("cleaner"),
		                 iTween.Hash ("rotation", new Vector3 (0, 0, 0),
		             "time", 0.5f,
		             "delay", 3f,
		             "OnComplete", "stop_partical",
		             "onCompleteTarget", gameObject));
		
		// The 4 s delay matches the sponge move, so the bottle exits as the sponge arrives.
		iTween.MoveTo (GameObject.Find ("cleaner"),
		               iTween.Hash ("x", 7.797939f,
		             "y", 0.109829f,
		             "time", 1f,
		             "delay", 4f,
		             "easetype", iTween.EaseType.linear));


	}
	
	void change_cleaner(){
	}
	
	void change_cleaner1(){
	}
	
	void change_cleaner2(){
	}
	
	void change_cleaner3(){
	}
	
	/// <summary>
	/// Works like run_cleaner for cleaner1, with partical_21. The bubbles here grow over 1 s
	/// instead of 2.
	/// </summary>
	void run_cleaner1(){
		GameObject.Find ("Drop").audio.Play();
		iTween.ScaleTo (GameObject.Find ("buble_dropss1"),
		                iTween.Hash ("scale", new Vector3 (1f, 1f, 1f),
		             "delay", 3f,
		             "time", 1f,
		             "easetype", iTween.EaseType.linear));
		iTween.MoveTo (GameObject.Find ("cleaner1"),
		               iTween.Hash ("x", 1.09182f,
		             "y", 0.9594229f,
		             "time", 0.3f,
		             "easetype", iTween.EaseType.linear,
		             "OnComplete", "play_partical21",
		             "onCompleteTarget", gameObject));
		iTween.RotateTo (GameObject.Find ("cleaner1"),
		                 iTween.Hash ("rotation", new Vector3 (0, 0, 77),
		             "time", 0.3f,
		             "OnComplete", "back_cleaner1",
		             "onCompleteTarget", gameObject));
		
		GameObject.Find ("cleaner1").GetComponent<BoxCollider> ().enabled = false;
	}
	/// <summary>
	/// Timeline for cleaner1 is longer than for cleaner: upright from 6 s to 6.5 s, then
	/// stop_partical21. At 7 s the sponge arrives and the bottle leaves.
	/// </summary>
	void back_cleaner1(){
		GameObject.Find ("cleaner1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("cleaner1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("dish-cleaner2"));
		
		iTween.MoveTo (GameObject.Find ("Spunch1"),
		               iTween.Hash ("x", 2f,
		             "y", 1f,
		             "time", 0.5f,
		             "delay", 7f,
		             "easetype", iTween.EaseType.linear));
		
		iTween.ScaleTo (GameObject.Find("Spunch1"),
		                iTween.Hash ("scale", new Vector3 (1.1f, 1.1f, 1.1f),
		             "time", 0.7f,
		             "easetype", iTween.EaseType.linear,
		             "looptype", iTween.LoopType.pingPong));

		iTween.RotateTo (GameObject.Find ("cleaner1"),
		                 iTween.Hash ("rotation", new Vector3 (0, 0, 0),
		             "time", 0.5f,
		             "delay", 6f,
		             "easetype", iTween.EaseType.linear,
		             "OnComplete", "stop_partical21",
		             "onCompleteTarget", gameObject));
		
		iTween.MoveTo (GameObject.Find ("cleaner1"),
		               iTween.Hash ("x", 7.797939f,
		             "y", 0.109829f,
		             "time", 1f,
		             "delay", 7f,
		             "easetype", iTween.EaseType.linear));
	}
	
	
	/// <summary>
	/// Works like run_cleaner for cleaner2, with partical_22 and buble_dropss2.
	/// </summary>
	void run_cleaner2(){
		GameObject.Find ("Drop").audio.Play();
		iTween.ScaleTo (GameObject.Find ("buble_dropss2"),
		                iTween.Hash ("scale", new Vector3 (1f, 1f, 1f),
		             "delay", 3f,
		             "time", 2f,
		             "easetype", iTween.EaseType.linear));
		iTween.MoveTo (GameObject.Find ("cleaner2"),
		               iTween.Hash ("x", 1.09182f,
		             "y", 0.9594229f,
		             "time", 0.3f,
		             "easetype", iTween.EaseType.linear,
		             "OnComplete", "play_partical22",
		             "onCompleteTarget", gameObject));
		iTween.RotateTo (GameObject.Find ("cleaner2"),
		                 iTween.Hash ("rotation", new Vector3 (0, 0, 77),
		             "time", 0.3f,
		             "OnComplete", "back_cleaner2",
		             "onCompleteTarget", gameObject));
		GameObject.Find ("cleaner2").GetComponent<BoxCollider> ().enabled = false;
	}
	/// <summary>
	/// Uses the same 6 s and 7 s delays as back_cleaner1, ending the spray through stop_partical22.
	/// </summary>
	void back_cleaner2(){
		GameObject.Find ("cleaner2").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("cleaner2").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("dish-cleaner2"));
		
		iTween.MoveTo (GameObject.Find ("Spunch2"),
		               iTween.Hash ("x", 2f,
		             "y", 1f,
		             "time", 0.5f,
		             "delay", 7f,
		             "easetype", iTween.EaseType.linear));
		
		iTween.ScaleTo (GameObject.Find ("Spunch2"),
		                iTween.Hash ("scale", new Vector3 (1.1f, 1.1f, 1.1f),
		             "time", 0.7f,
		             "easetype", iTween.EaseType.linear,
		             "looptype", iTween.LoopType.pingPong));

		iTween.RotateTo (GameObject.Find ("cleaner2"),
		                 iTween.Hash ("rotation", new Vector3 (0, 0, 0),
		             "time", 0.5f,
		             "delay", 6f,
		             "OnComplete", "stop_partical22",
		             "onCompleteTarget", gameObject));
		
		iTween.MoveTo (GameObject.Find ("cleaner2"),
		               iTween.Hash ("x", 7.797939f,
		             "y", 0.109829f,
		             "time", 1f,
		             "delay", 7f,
		             "easetype", iTween.EaseType.linear));
	}
	
	/// <summary>
	/// Works like run_cleaner for cleaner3, with partical_23 and buble_dropss3.
	/// </summary>
	void run_cleaner3(){
		GameObject.Find ("Drop").audio.Play();
		iTween.ScaleTo (GameObject.Find ("buble_dropss3"),
		                iTween.Hash ("scale", new Vector3 (1f, 1f, 1f),
		             "delay", 3f,
		             "time", 2f,
		             "easetype", iTween.EaseType.linear));
		iTween.MoveTo (GameObject.Find ("cleaner3"),
		               iTween.Hash ("x", 1.09182f,
		             "y", 0.9594229f,
		             "time", 0.3f,
		             "easetype", iTween.EaseType.linear,
		             "OnComplete", "play_partical23",
		             "onCompleteTarget", gameObject));
		iTween.RotateTo (GameObject.Find ("cleaner3"),
		                 iTween.Hash ("rotation", new Vector3 (0, 0, 77),
		             "time", 0.3f,
		             "OnComplete", "back_cleaner3",
		             "onCompleteTarget", gameObject));
		GameObject.Find ("cleaner3").GetComponent<BoxCollider> ().enabled = false;
	}
	/// <summary>
	/// Uses the same 6 s and 7 s delays as back_cleaner1, ending the spray through stop_partical23.
	/// </summary>
	void back_cleaner3(){
		GameObject.Find ("cleaner3").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("cleaner3").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("dish-cleaner2"));
		
		iTween.MoveTo (GameObject.Find ("Spunch3"),
		               iTween.Hash ("x", 2f,
		             "y", 1f,
		             "time", 0.5f,
		             "delay", 7f,
		             "easetype", iTween.EaseType.linear));
		
		iTween.ScaleTo (GameObject.Find ("Spunch3"),
		                iTween.Hash ("scale", new Vector3 (1.1f, 1.1f, 1.1f),
		             "time", 0.7f,
		             "easetype", iTween.EaseType.linear,
		             "looptype", iTween.LoopType.pingPong));

		iTween.RotateTo (GameObject.Find ("cleaner3"),
		                 iTween.Hash ("rotation", new Vector3 (0, 0, 0),
		             "time", 0.5f,
		             "delay", 6f,
		             "OnComplete", "stop_partical23",
		             "onCompleteTarget", gameObject));
		
		iTween.MoveTo (GameObject.Find ("cleaner3"),
		               iTween.Hash ("x", 7.797939f,
		             "y", 0.109829f,
		             "time", 1f,
		             "delay", 7f,
		             "easetype", iTween.EaseType.linear));
	}
	
	/// <summary>
	/// Unlike the other cleaners, cleaner4 tilts at (-0.90, 2.12), which lines up with the glasses
	/// position. Its move ends in play_partical24.
	/// </summary>
	void run_cleaner4(){
		GameObject.Find ("Drop").audio.Play();
		iTween.ScaleTo (GameObject.Find ("buble_dropss4"),
		                iTween.Hash ("scale", new Vector3 (1f, 1f, 1f),
		             "delay", 3f,
		             "time", 2f,
		             "easetype", iTween.EaseType.linear));
		iTween.MoveTo (GameObject.Find ("cleaner4"),
		               iTween.Hash ("x", -0.8976542f,
		             "y", 2.119949f,
		             "time", 0.3f,
		             "easetype", iTween.EaseType.linear,
		             "OnComplete", "play_partical24",
		             "onCompleteTarget", gameObject));
		iTween.RotateTo (GameObject.Find ("cleaner4"),
		                 iTween.Hash ("rotation", new Vector3 (0, 0, 77),
		             "time", 0.3f,
		             "OnComplete", "back_cleaner4",
		             "onCompleteTarget", gameObject));
		GameObject.Find ("cleaner4").GetComponent<BoxCollider> ().enabled = false;
	}
	/// <summary>
	/// Uses the shorter 3 s and 4 s delays of back_cleaner, so Spunch4 arrives and cleaner4 leaves
	/// at 4 s.
	/// </summary>
	void back_cleaner4(){
		GameObject.Find ("cleaner4").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("cleaner4").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("dish-cleaner2"));
		
		iTween.MoveTo (GameObject.Find ("Spunch4"),
		               iTween.Hash ("x", 2f,
		             "y", 1f,
		             "time", 0.5f,
		             "delay", 4f,
		             "easetype", iTween.EaseType.linear));
		
		iTween.ScaleTo (GameObject.Find ("Spunch4"),
		                iTween.Hash ("scale", new Vector3 (1.1f, 1.1f, 1.1f),
		             "time", 0.7f,
		             "easetype", iTween.EaseType.linear,
		             "looptype", iTween.LoopType.pingPong));

		iTween.RotateTo (GameObject.Find ("cleaner4"),
		                 iTween.Hash ("rotation", new Vector3 (0, 0, 0),
		             "time", 0.5f,
		             "delay", 3f,
		             "OnComplete", "stop_partical24",
		             "onCompleteTarget", gameObject));
		
		iTween.MoveTo (GameObject.Find ("cleaner4"),
		               iTween.Hash ("x", 7.797939f,
		             "y", 0.109829f,
		             "time", 1f,
		             "delay", 4f,
		             "easetype", iTween.EaseType.linear));
	}
	
	//Partical
	void play_partical(){
		// Runs when cleaner reaches its tilt point. It starts partical_7, swaps in the
		// dish-cleaner1 sprite, and plays ShampoDrops.
		GameObject.Find ("partical_7").particleSystem.Play ();
		GameObject.Find ("cleaner").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("cleaner").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("dish-cleaner1"));
		GameObject.Find ("ShampoDrops").audio.Play ();
	}
	
	/// <summary>
	/// Fires at the end of the upright rotation in back_cleaner. It ends the spray and the shared
	/// ShampoDrops sound.
	/// </summary>
	void stop_partical(){
		GameObject.Find ("partical_7").particleSystem.Stop ();
		GameObject.Find ("ShampoDrops").audio.Stop ();
	}
	
	
	
	/// <summary>
	/// Starts partical_16, one of the effects Start puts at sorting order 30.
	/// </summary>
	void play_partical16(){
		GameObject.Find ("partical_16").particleSystem.Play ();
	}
	
	void stop_partical16(){
		GameObject.Find ("partical_16").particleSystem.Stop ();
	}

	/// <summary>
	/// Shows the second bottle sprite and raises b_is_shower_start. Update then keeps partical_8
	/// playing each frame until the flag drops.
	/// </summary>
	void shower_start(){
		GameObject.Find ("botle_water").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("botle_water").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("water-bottle-2"));
		GameManager.Instance.b_is_shower_start = true;
		
		GameObject.Find ("Shawer_S").audio.Play ();
	}
	
	/// <summary>
	/// Clearing the flag makes Update stop partical_8 on its next frame.
	/// </summary>
	void shower_stop(){
		GameObject.Find ("botle_water").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("botle_water").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("water-bottle-1"));
		GameManager.Instance.b_is_shower_start = false;
		
		GameObject.Find ("Shawer_S").audio.Stop ();
	}
	
	
	/// <summary>
	/// Raises b_is_shower1_start, which Update turns into playing partical_9.
	/// </summary>
	void shower_start1(){
		GameObject.Find ("Shawer_S").audio.Play ();
		GameObject.Find ("botle_water1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("botle_water1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("water-bottle-2"));
		GameManager.Instance.b_is_shower1_start = true;
	}
	
	/// <summary>
	/// Lowering the flag makes Update stop partical_9. Shawer_S is stopped here regardless of the
	/// other bottles' flags.
	/// </summary>
	void shower_stop1(){
		GameObject.Find ("botle_water1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("botle_water1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("water-bottle-1"));
		GameObject.Find ("Shawer_S").audio.Stop ();
		GameManager.Instance.b_is_shower1_start = false;
	}

	/// <summary>
	/// Raises b_is_shower2_start, which Update turns into playing partical_10.
	/// </summary>
	void shower_start2(){
		GameObject.Find ("Shawer_S").audio.Play ();
		GameObject.Find ("botle_water2").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("botle_water2").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("water-bottle-2"));
		GameManager.Instance.b_is_shower2_start = true;
	}
	
	/// <summary>
	/// Lowering the flag makes Update stop partical_10 on its next frame.
	/// </summary>
	void shower_stop2(){
		GameObject.Find ("botle_water2").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("botle_water2").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("water-bottle-1"));
		GameObject.Find ("Shawer_S").audio.Stop ();
		GameManager.Instance.b_is_shower2_start = false;
	}

	/// <summary>
	/// Raises b_is_shower3_start, which Update turns into playing partical_11.
	/// </summary>
	void shower_start3(){
		GameObject.Find ("Shawer_S").audio.Play ();
		GameObject.Find ("botle_water3").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("botle_water3").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("water-bottle-2"));
		GameManager.Instance.b_is_shower3_start = true;
	}
	
	/// <summary>
	/// Lowering the flag makes Update stop partical_11 on its next frame.
	/// </summary>
	void shower_stop3(){
		GameObject.Find ("botle_water3").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("botle_water3").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("water-bottle-1"));
		GameObject.Find ("Shawer_S").audio.Stop ();
		GameManager.Instance.b_is_shower3_start = false;
	}

	/// <summary>
	/// Raises b_is_shower4_start, which Update turns into playing partical_17.
	/// </summary>
	void shower_start4(){
		GameObject.Find ("Shawer_S").audio.Play ();
		GameObject.Find ("botle_water4").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("botle_water4").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("water-bottle-2"));
		GameManager.Instance.b_is_shower4_start = true;
	}
	
	/// <summary>
	/// Lowering the flag makes Update stop partical_17 on its next frame.
	/// </summary>
	void shower_stop4(){
		GameObject.Find ("botle_water4").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("botle_water4").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("water-bottle-1"));
		GameObject.Find ("Shawer_S").audio.Stop ();
		GameManager.Instance.b_is_shower4_start = false;
	}

	/// <summary>
	/// Plays the drop sound and asks AdsHandler for an interstitial. It then writes 60 into the
	/// shared TimerObject before loading the Selection scene.
	/// </summary>
	void go_to_next(){
		GameObject.Find ("Drop").audio.Play ();
		AdsHandler.Instance.ShowAdmobInterstitial ();
		// The timer value is set before LoadLevel, so the assignment happens before the scene
		// change begins.
		GameManager.Instance.TimerObject = 60f;
		Application.LoadLevel ("Selection");
	}
	
	/// <summary>
	/// Starts partical_21 and ShampoDrops. The dish-cleaner1 id comes from cleaner's collection, so
	/// this relies on cleaner1 drawing from that same collection.
	/// </summary>
	void play_partical21(){
		GameObject.Find ("partical_21").particleSystem.Play ();
		GameObject.Find ("cleaner1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("cleaner").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("dish-cleaner1"));
		GameObject.Find ("ShampoDrops").audio.Play ();
	}
	
	/// <summary>
	/// Starts partical_22 and ShampoDrops for cleaner2. The sprite id is looked up in cleaner's
	/// collection, as in play_partical21.
	/// </summary>
	void play_partical22(){
		GameObject.Find ("partical_22").particleSystem.Play ();
		GameObject.Find ("ShampoDrops").audio.Play ();
		GameObject.Find ("cleaner2").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("cleaner").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("dish-cleaner1"));
	}
	/// <summary>
	/// Starts partical_23 and ShampoDrops for cleaner3. The sprite id is looked up in cleaner's
	/// collection.
	/// </summary>
	void play_partical23(){
		GameObject.Find ("partical_23").particleSystem.Play ();
		GameObject.Find ("cleaner3").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("cleaner").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("dish-cleaner1"));
		GameObject.Find ("ShampoDrops").audio.Play ();
	}
	/// <summary>
	/// Starts partical_24 and ShampoDrops for cleaner4. The sprite id is looked up in cleaner's
	/// collection.
	/// </summary>
	void play_partical24(){
		GameObject.Find ("partical_24").particleSystem.Play ();
		GameObject.Find ("cleaner4").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("cleaner").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("dish-cleaner1"));
		GameObject.Find ("ShampoDrops").audio.Play ();
	}
	
	
	/// <summary>
	/// ShampoDrops is one sound shared by all cleaners, so stopping it here also silences any other
	/// cleaner's spray.
	/// </summary>
	void stop_partical21(){
		GameObject.Find ("partical_21").particleSystem.Stop ();
		GameObject.Find ("ShampoDrops").audio.Stop ();
	}
	/// <summary>
	/// Ends cleaner2's spray and the shared ShampoDrops sound.
	/// </summary>
	void stop_partical22(){
		GameObject.Find ("ShampoDrops").audio.Stop ();
		GameObject.Find ("partical_22").particleSystem.Stop ();
	}
	/// <summary>
	/// Ends cleaner3's spray and the shared ShampoDrops sound.
	/// </summary>
	void stop_partical23(){
		GameObject.Find ("ShampoDrops").audio.Stop ();
		GameObject.Find ("partical_23").particleSystem.Stop ();
	}
	/// <summary>
	/// Ends cleaner4's spray and the shared ShampoDrops sound.
	/// </summary>
	void stop_partical24(){
		GameObject.Find ("ShampoDrops").audio.Stop ();
		GameObject.Find ("partical_24").particleSystem.Stop ();
	}
	
	//Method Plates
	public void set_plate1(){
		// Hides plat1 by swapping in the EmptyObj sprite and shows the plates1 stack. It plays the
		// partical_14 burst and raises b_plat1_enable, which Update uses to unlock plat2.
		GameObject.Find ("plat1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("plat1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("EmptyObj"));
		GameObject.Find ("plats").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("plats").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("plates1"));
		GameObject.Find ("partical_14").particleSystem.Play();
		GameManager.Instance.b_plat1_enable = true;
		GameObject.Find ("Icon_Clik").audio.Play ();
	}
	
	public void set_plate2(){
		// Hides plat2, shows plates2, and raises b_plat2_enable, which unlocks plat3 in Update.
		GameObject.Find ("plat2").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("plat2").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("EmptyObj"));
		GameObject.Find ("plats").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("plats").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("plates2"));
		GameObject.Find ("partical_14").particleSystem.Play();
		GameManager.Instance.b_plat2_enable = true;
		GameObject.Find ("Icon_Clik").audio.Play ();
	}
	
	public void set_plate3(){
		// Hides plat3, shows plates3, and raises b_plat3_enable, which unlocks plat4 in Update.
		GameObject.Find ("plat3").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("plat3").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("EmptyObj"));
		GameObject.Find ("plats").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("plats").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("plates3"));
		GameObject.Find ("partical_14").particleSystem.Play();
		GameManager.Instance.b_plat3_enable = true;
		GameObject.Find ("Icon_Clik").audio.Play ();
	}

	public void set_plate4(){
		// Hides plat4 and shows plates4. It then raises b_plat4_enable, which moves in the glasses
		// and makes them clickable.
		GameObject.Find ("plat4").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("plat4").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("EmptyObj"));
		GameObject.Find ("plats").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("plats").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("plates4"));
		GameObject.Find ("partical_14").particleSystem.Play();
		GameManager.Instance.b_plat4_enable = true;
		GameObject.Find ("Icon_Clik").audio.Play ();
	}

}
