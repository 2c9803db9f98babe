/*
 * Runs one scene of a three-stage repair game, driven by iTween animations and boolean flags on
 * the shared GameManager singleton. Start hides the paint buttons, resets the letter flags and
 * slides in the "Text" object, whose completion calls set_values to knock the R, A and n letters
 * askew. Each letter is fixed by a hammer chain: a move, four rotations, then a changer_*_pos
 * step, each calling the next by name through onComplete and ending by setting that letter's flag.
 * Update polls the flags every frame and, when a stage's flags are all set, swaps icons, enables
 * the next tool and clears those flags so the stage fires only once. The order runs hammer, crack
 * filler, shower, paint and then the "next" button.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Advertisements;
/// <summary>
/// Many of these methods are called only by name: iTween "onComplete" strings with
/// "onCompleteTarget" set to this gameObject, and StartCoroutine strings. Renaming one breaks its
/// chain without a compile error.
/// </summary>
public class Restaurant_fix : MonoBehaviour
{
    private Animator anim;

    /// <summary>
    /// Initializes Unity Ads only where Advertisement.isSupported is true; on other platforms it
    /// only logs, and no ad setup happens here.
    /// </summary>
    void Awake()
    {
		if (Advertisement.isSupported)
		{
			Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID");
		}
		else
		{
			Debug.Log ("Platform not supported");
		}
    }

	// Use this for initialization
	void Start ()
	{
        // Sets sortingOrder 10 on every particle object, and 5 on partical_1, so they draw over
        // lower-ordered renderers in the same sorting layer. partical_8 is the shower spray that
        // Update plays and stops.
        GameObject.Find("partical_8").particleSystem.renderer.sortingOrder = 10;
        GameObject.Find("partical_2").particleSystem.renderer.sortingOrder = 10;
        GameObject.Find("partical_3").particleSystem.renderer.sortingOrder = 10;
        GameObject.Find("partical_4").particleSystem.renderer.sortingOrder = 10;
        GameObject.Find("partical_5").particleSystem.renderer.sortingOrder = 10;
        GameObject.Find("partical_6").particleSystem.renderer.sortingOrder = 10;
        GameObject.Find("partical_7").particleSystem.renderer.sortingOrder = 10;
        GameObject.Find("partical_8").particleSystem.renderer.sortingOrder = 10;
        GameObject.Find("partical_9").particleSystem.renderer.sortingOrder = 10;
        GameObject.Find("partical_10").particleSystem.renderer.sortingOrder = 10;
        GameObject.Find("partical_11").particleSystem.renderer.sortingOrder = 10;
        GameObject.Find("partical_12").particleSystem.renderer.sortingOrder = 10;
        GameObject.Find("partical_1").particleSystem.renderer.sortingOrder = 5;
		
        // Each paint button's tk2dButton and BoxCollider both start disabled; enable_scrol turns
        // all eight back on once painting begins.
        GameObject.Find("purple").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("purple").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("blue").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("blue").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("green").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("green").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("dark").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("dark").GetComponent<BoxCollider>().enabled = false;

        // Clears the three letter flags so a value left over from a previous visit cannot trip the
        // hammer-stage check in Update.
        GameManager.Instance.b_is_clicked_R = false;
        GameManager.Instance.b_is_clicked_A = false;
        GameManager.Instance.b_is_clicked_N = false;

        // The later tools start locked: crack_r_icon unlocks after the hammer stage, shower_icon
        // after the crack stage and paint_box after the shower stage.
        GameObject.Find("crack_r_icon").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("shower_icon").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("paint_box").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("Clik_2").audio.Play();
        // The slide takes 0.5 s; when it finishes, iTween calls set_values on this object, which
        // starts the letter animation.
        iTween.MoveTo(GameObject.Find("Text"), iTween.Hash("x", -0.73f, "y", -0.57f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutBounce,"onComplete","set_values","onCompleteTarget",gameObject));
	}
	
	// Update is called once per frame
	void Update ()
    {
        if (Input.GetKey (KeyCode.Escape))//When u click back button SELECTION SCREEN
        {
            Application.LoadLevel ("Selection");
        }
        if (GameManager.Instance.b_is_clicked_R && GameManager.Instance.b_is_clicked_A && GameManager.Instance.b_is_clicked_N) {//Complete three steps GO TO NEXT
            // Runs on the first frame after changer_n_pos sets the last of the three letter flags.
            // It sets each Crack renderer's sortingOrder to 5 and greys the hammer icon by
            // swapping its sprite to "icon-bg".
            GameObject.Find("Crack1").renderer.sortingOrder = 5;
            GameObject.Find("Crack2").renderer.sortingOrder = 5;
            GameObject.Find("Crack3").renderer.sortingOrder = 5;
            GameObject.Find("Crack4").renderer.sortingOrder = 5;
            GameObject.Find("Crack5").renderer.sortingOrder = 5;
            GameObject.Find("Crack6").renderer.sortingOrder = 5;
            GameObject.Find("Crack7").renderer.sortingOrder = 5;

            GameObject.Find("hammer_icon").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("hammer_icon").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("icon-bg"));
            GameObject.Find("hmr_icon").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("hmr_icon").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("hammer-black"));
            GameObject.Find("crack_r_icon").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("hammer_icon").GetComponent<tk2dButton>().enabled = false;

            // Clearing the flags means this block runs on a single frame; if they stayed true, the
            // Finds and sprite swaps would repeat every frame.
            GameManager.Instance.b_is_clicked_R = false;
            GameManager.Instance.b_is_clicked_A = false;
            GameManager.Instance.b_is_clicked_N = false;

        }
        // The crack stage ends only when all seven b_cracked flags are true at once; six of seven
        // does nothing.
        if (GameManager.Instance.b_cracked_1 && GameManager.Instance.b_cracked_2 && GameManager.Instance.b_cracked_3 && GameManager.Instance.b_cracked_4 && GameManager.Instance.b_cracked_5 && GameManager.Instance.b_cracked_6 && GameManager.Instance.b_cracked_7) {
            // Destroying the drag1 component stops the filler from being dragged before it is
            // tweened off screen to x 6.426075.
            Destroy(GameObject.Find ("crack_filller").GetComponent<drag1> ());
            GameObject.Find("crack_r_icon").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("crack_r_icon").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("icon-bg"));
            GameObject.Find("crack_filr_icon").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("crack_filr_icon").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("crack-filler-black"));
            GameObject.Find("crack_r_icon").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("crack_filr_icon").GetComponent<tk2dButton>().enabled = false;

            // Both scroll panels go to their resting positions, the ones scrol_enable uses.
            iTween.MoveTo(GameObject.Find("scrol2"), iTween.Hash("x", -4.066818f, "y", -0.3558101f,"time", 0.5f, "easetype", iTween.EaseType.easeInOutBounce));
            iTween.MoveTo(GameObject.Find("scroll"), iTween.Hash("x", -4.074331f, "y", -0.3145623f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutBounce));
            // The filler's exit takes 2 s, four times as long as the 0.5 s panel moves above it.
            iTween.MoveTo(GameObject.Find("crack_filller"), iTween.Hash("x",6.426075f,"y",-0.04960149f, "time", 2f,"easetype", iTween.EaseType.easeInOutBounce));

            GameObject.Find("crack_r_icon").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("shower_icon").GetComponent<tk2dButton>().enabled = true;
            Debug.Log ("crack filled");
            GameObject.Find("Clik_2").audio.Play();
            GameObject.Find("Spunch_S").audio.Stop();

            // Resetting all seven flags keeps this block from running again on later frames.
            GameManager.Instance.b_cracked_1 = false;
            GameManager.Instance.b_cracked_2 = false;
            GameManager.Instance.b_cracked_3 = false;
            GameManager.Instance.b_cracked_4 = false;
            GameManager.Instance.b_cracked_5 = false;
            GameManager.Instance.b_cracked_6 = false;
            GameManager.Instance.b_cracked_7 = false;
        }
		// Both plant flags must be set. The panels return after a 1 s delay, while the shower
		// leaves at once to x 8.392517 with its Drag2 removed.
		if (GameManager.Instance.b_plant_l && GameManager.Instance.b_plant_r) {

			Destroy(GameObject.Find ("shower").GetComponent<Drag2> ());
            iTween.MoveTo(GameObject.Find("scrol2"), iTween.Hash("x", -4.066818f,"y",-0.3558101f,"time", 0.5f, "delay", 1f, "easetype", iTween.EaseType.easeInOutBounce));
            iTween.MoveTo(GameObject.Find("scroll"), iTween.Hash("x", -4.074331f, "y", -0.3145623f, "time", 0.5f, "delay", 1f, "easetype", iTween.EaseType.easeInOutBounce));
            iTween.MoveTo(GameObject.Find("shower"), iTween.Hash("x",8.392517f,"y",-0.5283941f, "time", 0.5f,"easetype", iTween.EaseType.easeInOutBounce));
            GameObject.Find("shower_icon").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("shower_icon").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("icon-bg"));
            GameObject.Find("shower_icon_b").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("shower_icon_b").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("shower-black"));
            GameObject.Find("shower_icon").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("paint_box").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("Clik_2").audio.Play();
            GameObject.Find("Shawer_S").audio.Stop();

            // Cleared so the shower stage completes only once; paint_box is now the only tool
            // unlocked by this block.
            GameManager.Instance.b_plant_l = false;
            GameManager.Instance.b_plant_r = false;
            Debug.Log ("flowers done");
		}
        // Runs every frame, so a new 0.5 s RotateTo is issued each frame. The shower tilts to 45°
        // and sprays partical_8 while b_shower is true, and returns to 0° with the spray stopped
        // otherwise.
        if (GameManager.Instance.b_shower) {
            iTween.RotateTo(GameObject.Find("shower"), iTween.Hash("rotation", new Vector3(0, 0, 45), "time", 0.5f, "easetype", iTween.EaseType.linear));
			GameObject.Find("partical_8").particleSystem.Play();
        } else {
            iTween.RotateTo(GameObject.Find("shower"), iTween.Hash("rotation", new Vector3(0, 0, 0), "time", 0.5f, "easetype", iTween.EaseType.linear));
			GameObject.Find("partical_8").particleSystem.Stop();
            GameManager.Instance.b_shower = false;
        }
		// Any one of the four paint flags is enough. The "next" button slides to (3.175843,
		// -2.730384) after a 1 s delay and then pulses between scale 1 and 1.12 on a ping-pong
		// loop.
		if (GameManager.Instance.b_purple_paint || GameManager.Instance.b_blue_paint || GameManager.Instance.b_green_paint || GameManager.Instance.b_dark_paint) {
			iTween.MoveTo (GameObject.Find("next"), iTween.Hash ("x", 3.175843f, "y", -2.730384f,"time", 0.1f,"delay",1f,"easetype", iTween.EaseType.easeInOutBounce));
			iTween.ScaleTo(GameObject.Find("next"),iTween.Hash("scale", new Vector3(1.12f,1.12f,1.00f),"time", 0.8f,"looptype", iTween.LoopType.pingPong,"easetype", iTween.EaseType.easeInOutBounce));
			GameObject.Find("Particle_Sound_3").audio.Play();
			
			// All four paint flags are cleared together, so a second colour choice would run this
			// block again but a held flag cannot.
			GameManager.Instance.b_purple_paint = false;
			GameManager.Instance.b_blue_paint = false;
			GameManager.Instance.b_green_paint = false;
			GameManager.Instance.b_dark_paint = false;            
		} 
	}
    /// <summary>
    /// Puts scroll and scrol2 at their resting x of about -4.07. The tool methods hide them at x
    /// -5.827983 or -6.225205, and enable_scrol pushes scrol2 out to -3.021712.
    /// </summary>
    void scrol_enable()
    {
        iTween.MoveTo(GameObject.Find("scroll"), iTween.Hash("x", -4.074331f, "y", -0.3145623f, "time", 0.5f, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(GameObject.Find("scrol2"), iTween.Hash("x", -4.066818f, "y", -0.3558101f, "time", 0.5f, "easetype", iTween.EaseType.linear));
    }
    /// <summary>
    /// (3.497095, -0.006528214) is the common staging spot that hammer_a, hammer_n, the crack
    /// filler and the paint pots also use. Disabling hammer_icon stops a second press from
    /// restarting the tween.
    /// </summary>
    void move_hammer_to_screen()
    {
        GameObject.Find("Drop").audio.Play ();
        iTween.MoveTo(GameObject.Find("hammer_r"), iTween.Hash("x", 3.497095f,"y", -0.006528214f,"time", 0.5f,"easetype", iTween.EaseType.linear));
        GameObject.Find("hammer_icon").GetComponent<tk2dButton>().enabled = false;
    }
    /// <summary>
    /// Moves hammer_r over the R letter at x -1.57706, then starts the strike chain:
    /// rotate_hammer_new, rotate_hammer_old, rotate_hammer_new1, rotate_hammer_old1, changer_R_pos.
    /// </summary>
    void move_to_r()
    {   GameObject.Find("Drop").audio.Play ();
        iTween.MoveTo(GameObject.Find("hammer_r"), iTween.Hash("x",-1.57706f,"y", -0.3427674f,"time", 0.5f,"easetype", iTween.EaseType.linear,"onComplete","rotate_hammer_new","onCompleteTarget",gameObject));
    }
    void rotate_hammer_new()
    {   GameObject.Find("Hummer_Sound").audio.Play ();
        // One strike is a 0.2 s swing to 45° followed by a 0.1 s pause and a 0.2 s swing back. Two
        // strikes take about 1 s after the 0.5 s approach, with Hummer_Sound played at each of the
        // four swings.
        iTween.RotateTo(GameObject.Find("hammer_r"), iTween.Hash("rotation",new Vector3(0,0,45), "Time",.2f, "easetype", iTween.EaseType.linear,"onComplete","rotate_hammer_old","onCompleteTarget",gameObject));
    }
    void rotate_hammer_old()
    {   GameObject.Find("Hummer_Sound").audio.Play ();
        // The 0.1 s delay holds the hammer at 45° briefly before it swings back, and the
        // completion starts the second strike.
        iTween.RotateTo(GameObject.Find("hammer_r"), iTween.Hash("rotation",new Vector3(0,0,0), "delay",.1f, "Time", 0.2f,"easetype", iTween.EaseType.linear,"onComplete","rotate_hammer_new1","onCompleteTarget",gameObject));
    }
    void rotate_hammer_new1()
    {   GameObject.Find("Hummer_Sound").audio.Play ();
        iTween.RotateTo(GameObject.Find("hammer_r"), iTween.Hash("rotation",new Vector3(0,0,45), "Time", 0.2f,"easetype", iTween.EaseType.linear,"onComplete","rotate_hammer_old1","onCompleteTarget",gameObject));
    }
    void rotate_hammer_old1()
    {   GameObject.Find("Hummer_Sound").audio.Play ();
        // The completion of the last back-swing fires changer_R_pos, which rights the letter.
        iTween.RotateTo(GameObject.Find("hammer_r"), iTween.Hash("rotation",new Vector3(0,0,0), "delay",.1f,"Time", 0.2f,"easetype", iTween.EaseType.linear,"onComplete","changer_R_pos","onCompleteTarget",gameObject));
    }
    void changer_R_pos()
    {
        // Moves R in local space to (-1.35, 0.62) and rotates it back to 0°, undoing the 245° tilt
        // from set_values.
        iTween.MoveTo(GameObject.Find ("R"), iTween.Hash ("x", -1.35f, "y", 0.62f, "time", 0.5f,"islocal",true, "easetype", iTween.EaseType.linear));
        iTween.RotateTo(GameObject.Find("R"), iTween.Hash("rotation",new Vector3(0,0,0), "Time", 0.3f,"easetype", iTween.EaseType.linear));
        // The hammer waits 0.5 s for the letter to settle, bounces off to x 8.324612 and then
        // calls move_hammer_a, which puts the next hammer in the staging spot.
        iTween.MoveTo(GameObject.Find("hammer_r"), iTween.Hash("x", 8.324612f, "y", 0.1368633f, "delay",0.5f,"time", 0.5f, "easetype", iTween.EaseType.easeInOutBounce,"onComplete","move_hammer_a","onCompleteTarget",gameObject));
        GameObject.Find("partical_2").particleSystem.Play();
        // One of the three flags that Update's hammer-stage check needs; A and N are set by
        // changer_A_pos and changer_n_pos.
        GameManager.Instance.b_is_clicked_R = true;
    }
    /// <summary>
    /// Only stages hammer_a. The strikes do not start until move_to_a is called.
    /// </summary>
    void move_hammer_a()
    {
        iTween.MoveTo(GameObject.Find("hammer_a"), iTween.Hash("x", 3.497095f,"y", -0.006528214f,"time", 0.5f,"easetype", iTween.EaseType.linear));
    }
    /// <summary>
    /// Same pattern as move_to_r, aimed at the A letter at x -0.05; its chain ends in
    /// changer_A_pos.
    /// </summary>
    void move_to_a()
    {   GameObject.Find("Drop").audio.Play ();
        iTween.MoveTo(GameObject.Find("hammer_a"), iTween.Hash("x",-0.05f,"y", -0.3427674f,"time", 0.5f,"easetype", iTween.EaseType.linear,"onComplete","rotate_hammer_newa","onCompleteTarget",gameObject));
    }
    void rotate_hammer_newa()
    {   GameObject.Find("Hummer_Sound").audio.Play ();
        iTween.RotateTo(GameObject.Find("hammer_a"), iTween.Hash("rotation",new Vector3(0,0,45), "Time",.2f, "easetype", iTween.EaseType.linear,"onComplete","rotate_hammer_olda","onCompleteTarget",gameObject));
    }
    void rotate_hammer_olda()
    {   GameObject.Find("Hummer_Sound").audio.Play ();
        iTween.RotateTo(GameObject.Find("hammer_a"), iTween.Hash("rotation",new Vector3(0,0,0), "delay",.1f, "Time", 0.2f,"easetype", iTween.EaseType.linear,"onComplete","rotate_hammer_newa1","onCompleteTarget",gameObject));
    }
    void rotate_hammer_newa1()
    {   GameObject.Find("Hummer_Sound").audio.Play ();
        iTween.RotateTo(GameObject.Find("hammer_a"), iTween.Hash("rotation",new Vector3(0,0,45), "Time", 0.2f,"easetype", iTween.EaseType.linear,"onComplete","rotate_hammer_olda1","onCompleteTarget",gameObject));
    }
    void rotate_hammer_olda1()
    {   GameObject.Find("Hummer_Sound").audio.Play ();
        iTween.RotateTo(GameObject.Find("hammer_a"), iTween.Hash("rotation",new Vector3(0,0,0), "delay",.1f,"Time", 0.2f,"easetype", iTween.EaseType.linear,"onComplete","changer_A_pos","onCompleteTarget",gameObject));
    }
    void changer_A_pos()
    {
        // A returns to local (0.18, 0.6478786). The three letters end at local x -1.35, 0.18 and
        // 2.02.
        iTween.MoveTo(GameObject.Find ("A"), iTween.Hash ("x", 0.18f, "y", 0.6478786f,"time", 0.5f,"islocal",true, "easetype", iTween.EaseType.linear));
        iTween.RotateTo(GameObject.Find("A"), iTween.Hash("rotation",new Vector3(0,0,0), "Time", 0.3f,"easetype", iTween.EaseType.linear));
        // Leaving the screen hands off to move_hammer_n, just as hammer_r's exit handed off to
        // move_hammer_a.
        iTween.MoveTo(GameObject.Find("hammer_a"), iTween.Hash("x", 8.324612f, "y", 0.1368633f, "delay",0.5f,"time", 0.5f, "easetype", iTween.EaseType.easeInOutBounce,"onComplete","move_hammer_n","onCompleteTarget",gameObject));
        GameObject.Find("partical_3").particleSystem.Play();
        GameManager.Instance.b_is_clicked_A = true;

    }
    /// <summary>
    /// Stages hammer_n; the strikes wait for move_to_n.
    /// </summary>
    void move_hammer_n()
    {
        iTween.MoveTo(GameObject.Find("hammer_n"), iTween.Hash("x", 3.497095f,"y", -0.006528214f,"time", 0.5f,"easetype", iTween.EaseType.linear));
    }
    /// <summary>
    /// Aims hammer_n at the n letter at x 1.860087; its chain ends in changer_n_pos.
    /// </summary>
    void move_to_n()
    {   GameObject.Find("Drop").audio.Play ();
        iTween.MoveTo(GameObject.Find("hammer_n"), iTween.Hash("x",1.860087f,"y", -0.3427674f,"time", 0.5f,"easetype", iTween.EaseType.linear,"onComplete","rotate_hammer_newn","onCompleteTarget",gameObject));

    }
    void rotate_hammer_newn()
    {   GameObject.Find("Hummer_Sound").audio.Play ();
        iTween.RotateTo(GameObject.Find("hammer_n"), iTween.Hash("rotation",new Vector3(0,0,45), "Time",.2f, "easetype", iTween.EaseType.linear,"onComplete","rotate_hammer_oldn","onCompleteTarget",gameObject));
    }
    void rotate_hammer_oldn()
    {   GameObject.Find("Hummer_Sound").audio.Play ();
        iTween.RotateTo(GameObject.Find("hammer_n"), iTween.Hash("rotation",new Vector3(0,0,0), "delay",.1f, "Time", 0.2f,"easetype", iTween.EaseType.linear,"onComplete","rotate_hammer_newn1","onCompleteTarget",gameObject));
    }
    void rotate_hammer_newn1()
    {   GameObject.Find("Hummer_Sound").audio.Play ();
        iTween.RotateTo(GameObject.Find("hammer_n"), iTween.Hash("rotation",new Vector3(0,0,45), "Time", 0.2f,"easetype", iTween.EaseType.linear,"onComplete","rotate_hammer_oldn1","onCompleteTarget",gameObject));
    }
    void rotate_hammer_oldn1()
    {   GameObject.Find("Hummer_Sound").audio.Play ();
        iTween.RotateTo(GameObject.Find("hammer_n"), iTween.Hash("rotation",new Vector3(0,0,0), "delay",.1f,"Time", 0.2f,"easetype", iTween.EaseType.linear,"onComplete","changer_n_pos","onCompleteTarget",gameObject));
    }
    /// <summary>
    /// Last step of the hammer stage. hammer_n leaves with no further chain, n is straightened at
    /// local (2.02, 0.6478786), and setting b_is_clicked_N lets Update run the hammer-stage block
    /// on a later frame once R and A are also set.
    /// </summary>
    void changer_n_pos()
    {
        iTween.MoveTo(GameObject.Find ("hammer_n"), iTween.Hash ("x", 8.324612f, "y", 0.1368633f,"delay",0.5f,"time", 0.5f,"easetype", iTween.EaseType.easeInOutBounce));
        iTween.MoveTo(GameObject.Find ("n"), iTween.Hash ("x", 2.02f, "y", 0.6478786f, "time", 0.5f,"islocal",true, "easetype", iTween.EaseType.linear,"onComplete","hammer_n_back","onCompleteTarget",gameObject));
          iTween.RotateTo(GameObject.Find("n"), iTween.Hash("rotation",new Vector3(0,0,0), "Time", 0.3f,"easetype", iTween.EaseType.linear));
        GameObject.Find("partical_4").particleSystem.Play();
        GameManager.Instance.b_is_clicked_N = true;

    }

    /// <summary>
    /// Rotates R, A and n to 245° with elastic easing, starting at 0, 0.5 and 1 s. This gives the
    /// hammer stage its crooked letters.
    /// </summary>
    void set_values()
    {
        GameObject.Find("Spoon_Sound").audio.Play ();
        iTween.RotateTo(GameObject.Find("R"), iTween.Hash("rotation",new Vector3(0,0,245), "Time", 2.5f,"easetype", iTween.EaseType.easeOutElastic));
        iTween.RotateTo(GameObject.Find("A"), iTween.Hash("rotation",new Vector3(0,0,245), "Time", 2.5f, "delay",.5f,"easetype", iTween.EaseType.easeOutElastic));
        iTween.RotateTo(GameObject.Find("n"), iTween.Hash("rotation",new Vector3(0,0,245), "Time",2.5f,"delay",1f, "easetype", iTween.EaseType.easeOutElastic));
        // Brings both panels to rest so the tools can be picked. The coroutine chain adds two
        // Spoon_Sound plays to the one above, so the three sounds land at 0, 0.5 and 1 s to match
        // the letter delays.
        scrol_enable();
        StartCoroutine("Text_Sound_Play_2");
    }
    
    
    /// <summary>
    /// Started by name, so the string must match the method name; it waits 0.5 s, plays the sound
    /// and starts the next step.
    /// </summary>
    IEnumerator Text_Sound_Play_2()
    {
        yield return new WaitForSeconds(.5f);
        GameObject.Find("Spoon_Sound").audio.Play ();
        StartCoroutine("Text_Sound_Play_3");
    }
    /// <summary>
    /// Final step of the sound chain, 1 s after set_values.
    /// </summary>
    IEnumerator Text_Sound_Play_3()
    {
        yield return new WaitForSeconds(.5f);
        GameObject.Find("Spoon_Sound").audio.Play ();
    }
    /// <summary>
    /// Stages the crack filler and slides both panels out to x -5.827983. The crack-stage block in
    /// Update brings the panels back and removes the filler.
    /// </summary>
    void move_crack_icon()
    {   GameObject.Find("Drop").audio.Play ();
        iTween.MoveTo(GameObject.Find("crack_filller"), iTween.Hash("x",3.497095f,"y", -0.006528214f,"time", 0.5f,"easetype", iTween.EaseType.easeInOutBounce));
        iTween.MoveTo(GameObject.Find("scrol2"), iTween.Hash("x", -5.827983f,"y",  -0.4031305f,"time", 0.5f,"easetype", iTween.EaseType.easeInOutBounce));
        iTween.MoveTo(GameObject.Find("scroll"), iTween.Hash("x", -5.827983f, "y", -0.4031305f, "time", 0.5f,"easetype", iTween.EaseType.easeInOutBounce));
        GameObject.Find("crack_r_icon").GetComponent<tk2dButton>().enabled = false;
    }
    /// <summary>
    /// Places the shower at (2.755408, -1.025759) and hides the panels. The shower-stage block in
    /// Update restores the panels after a 1 s delay.
    /// </summary>
    void water_to_flw()
    {   GameObject.Find("Drop").audio.Play ();
        iTween.MoveTo(GameObject.Find("shower"), iTween.Hash("x",2.755408f,"y",-1.025759f,"time", 0.5f,"easetype", iTween.EaseType.easeInOutBounce));
        iTween.MoveTo(GameObject.Find("scrol2"), iTween.Hash("x", -5.827983f, "y", -0.4031305f, "time", 0.5f,"easetype", iTween.EaseType.easeInOutBounce));
        iTween.MoveTo(GameObject.Find("scroll"), iTween.Hash("x", -5.827983f, "y", -0.4031305f, "time", 0.5f,"easetype", iTween.EaseType.easeInOutBounce));
        GameObject.Find("shower_icon").GetComponent<tk2dButton>().enabled = false;
    }
    /// <summary>
    /// Re-enables the buttons and colliders that Start turned off and pushes scrol2 to x -3.021712,
    /// right of its resting -4.066818, to show the colour choices.
    /// </summary>
    void enable_scrol()
    {   GameObject.Find("Drop").audio.Play ();
        GameObject.Find("purple").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("purple").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("blue").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("blue").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("green").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("green").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("dark").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("dark").GetComponent<BoxCollider>().enabled = true;
        iTween.MoveTo(GameObject.Find("scrol2"), iTween.Hash("x",-3.021712f,"y",-0.3558101f, "time", 0.5f, "easetype", iTween.EaseType.linear));
        Debug.Log ("enable");
    }
    /// <summary>
    /// Stages the purple pot with its brush 0.6214 units above it, and turns off the other three
    /// colour buttons while leaving their colliders on.
    /// </summary>
    void enable_paint_p()
    {   GameObject.Find("Drop").audio.Play ();
        iTween.MoveTo(GameObject.Find("purple_paint"), iTween.Hash("x", 3.497095f,"y", -0.006528214f,"time", 0.5f,"easetype", iTween.EaseType.easeInOutBounce));
        iTween.MoveTo(GameObject.Find("purple_brush"), iTween.Hash("x", 3.497095f, "y", 0.6148352f,"time", 0.5f,"easetype", iTween.EaseType.easeInOutBounce));
        GameObject.Find("blue").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("green").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("dark").GetComponent<tk2dButton>().enabled = false;

        // Two tweens are queued on scrol2: back to rest after 0.3 s, then out to x -6.225205 after
        // 0.6 s, which scroll also reaches after 0.6 s.
        iTween.MoveTo(GameObject.Find("scrol2"), iTween.Hash("x", -4.066818f,"y", -0.3558101f,"time", 0.5f,"delay",0.3f,"easetype", iTween.EaseType.easeInOutBounce));
        iTween.MoveTo(GameObject.Find("scrol2"), iTween.Hash("x", -6.225205f, "y", -0.2189679f, "time", 0.5f, "delay", 0.6f, "easetype", iTween.EaseType.easeInOutBounce));
        iTween.MoveTo(GameObject.Find("scroll"), iTween.Hash("x", -6.225205f,"y",  -0.2189679f,"time", 0.5f,"delay", 0.6f,"easetype", iTween.EaseType.easeInOutBounce));

    }
    /// <summary>
    /// Blue version of enable_paint_p; only the staged objects and the three disabled buttons
    /// differ.
    /// </summary>
    void enable_paint_b()
    {
        GameObject.Find("Drop").audio.Play ();
        iTween.MoveTo(GameObject.Find("blue_paint"), iTween.Hash("x", 3.497095f,"y",  -0.006528214f,"time", 0.5f,"easetype", iTween.EaseType.easeInOutBounce));
        iTween.MoveTo(GameObject.Find("blue_brush"), iTween.Hash("x", 3.497095f, "y", 0.6148352f,"time", 0.5f,"easetype", iTween.EaseType.easeInOutBounce));

        GameObject.Find("purple").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("green").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("dark").GetComponent<tk2dButton>().enabled = false;

        iTween.MoveTo(GameObject.Find("scrol2"), iTween.Hash("x", -4.066818f, "y", -0.3558101f, "time", 0.5f, "delay", 0.3f, "easetype", iTween.EaseType.easeInOutBounce));
        iTween.MoveTo(GameObject.Find("scrol2"), iTween.Hash("x", -6.225205f, "y", -0.2189679f, "time", 0.5f, "delay", 0.6f, "easetype", iTween.EaseType.easeInOutBounce));
        iTween.MoveTo(GameObject.Find("scroll"), iTween.Hash("x", -6.225205f, "y", -0.2189679f, "time", 0.5f, "delay", 0.6f, "easetype", iTween.EaseType.easeInOutBounce));
    }
    /// <summary>
    /// Green version of enable_paint_p, with the same staging spots and panel timing.
    /// </summary>
    void enable_paint_g()
    {
        GameObject.Find("Drop").audio.Play ();
        iTween.MoveTo(GameObject.Find("green_paint"), iTween.Hash("x", 3.497095f,"y", -0.006528214f,"time", 0.5f,"easetype", iTween.EaseType.easeInOutBounce));
        iTween.MoveTo(GameObject.Find("green_brush"), iTween.Hash("x", 3.497095f, "y", 0.6148352f,"time", 0.5f,"easetype", iTween.EaseType.easeInOutBounce));

        GameObject.Find("purple").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("blue").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("dark").GetComponent<tk2dButton>().enabled = false;

        iTween.MoveTo(GameObject.Find("scrol2"), iTween.Hash("x", -4.066818f, "y", -0.3558101f, "time", 0.5f, "delay", 0.3f, "easetype", iTween.EaseType.easeInOutBounce));
        iTween.MoveTo(GameObject.Find("scrol2"), iTween.Hash("x", -6.225205f,"y", -0.2189679f, "time", 0.5f, "delay", 0.6f, "easetype", iTween.EaseType.easeInOutBounce));
        iTween.MoveTo(GameObject.Find("scroll"), iTween.Hash("x", -6.225205f, "y", -0.2189679f, "time", 0.5f, "delay", 0.6f, "easetype", iTween.EaseType.easeInOutBounce));
    }
    /// <summary>
    /// Dark version of enable_paint_p, with the same staging spots and panel timing.
    /// </summary>
    void enable_paint_d()
    {
        GameObject.Find("Drop").audio.Play ();
        iTween.MoveTo(GameObject.Find("dark_paint"), iTween.Hash("x", 3.497095f, "y", -0.006528214f,"time", 0.5f,"easetype", iTween.EaseType.easeInOutBounce));
        iTween.MoveTo(GameObject.Find("dark_brush"), iTween.Hash("x", 3.497095f, "y", 0.6148352f,"time", 0.5f,"easetype", iTween.EaseType.easeInOutBounce));

        GameObject.Find("blue").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("green").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("purple").GetComponent<tk2dButton>().enabled = false;

        iTween.MoveTo(GameObject.Find("scrol2"), iTween.Hash("x", -4.066818f, "y", -0.3558101f, "time", 0.5f, "delay", 0.3f, "easetype", iTween.EaseType.easeInOutBounce));
        iTween.MoveTo(GameObject.Find("scrol2"), iTween.Hash("x", -6.225205f, "y", -0.2189679f, "time", 0.5f, "delay", 0.6f, "easetype", iTween.EaseType.easeInOutBounce));
        iTween.MoveTo(GameObject.Find("scroll"), iTween.Hash("x", -6.225205f, "y", -0.2189679f, "time", 0.5f, "delay", 0.6f, "easetype", iTween.EaseType.easeInOutBounce));
    }
    /// <summary>
    /// Sets the flag that Update reads every frame to tilt the shower and run partical_8; the
    /// looping sound starts here.
    /// </summary>
    void onplay_shower()
    {
        GameManager.Instance.b_shower = true;
        GameObject.Find("Shawer_S").audio.Play ();
    }
    /// <summary>
    /// Clearing the flag makes Update rotate the shower back to 0° and stop the spray on the next
    /// frame.
    /// </summary>
    void onStop_shower()
    {
        GameManager.Instance.b_shower = false;
        GameObject.Find("Shawer_S").audio.Stop ();
    }
    void go_to_next()
    {
        // The interstitial is requested before the timer reset and the level loads.
        AdsHandler.Instance.ShowAdmobInterstitial ();
        // Sets the shared timer to 60 before loading, so the value is already in place when the
        // new level starts.
        GameManager.Instance.TimerObject = 60f;
        Application.LoadLevel("female_chef");
        Application.LoadLevel ("Restaurant_fix2");
    }

}
