/*
 * Runs the closing screen: it initializes Unity Ads on supported platforms, animates the boy and
 * three pulsing buttons, and shows an ad if one is ready. home, rate and replay each play a
 * particle burst and a sound, then start a coroutine that waits 2.5 seconds before loading a scene
 * or opening the rating page. Holding Escape loads the Restaurant_fix2 scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Advertisements;


public class final_scene : MonoBehaviour
{
    void Awake()
    {
        if (Advertisement.isSupported)
        {
            // Must happen before the IsReady check in Start can report true; Awake runs before
            // Start on the same object.
            Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");

            Debug.Log("Platform supported");
        }
        else
        {
            Debug.Log("Platform not supported");
        }
    }

    // Use this for initialization
    void Start()
    {
        // A higher sortingOrder draws on top, so the button particles at 10 render above
        // partical_1 at 4.
        GameObject.Find("partical_1").particleSystem.renderer.sortingOrder = 4;

        GameObject.Find("partical_2").particleSystem.renderer.sortingOrder = 10;
        GameObject.Find("partical_3").particleSystem.renderer.sortingOrder = 10;
        GameObject.Find("partical_4").particleSystem.renderer.sortingOrder = 10;

        iTween.MoveTo(GameObject.Find("boy"), iTween.Hash
					  ("x", 2.720504f, "y", -1.063959f,
		                                   "time", 0.5f, "delay", 0.5f, "easetype",
		                                   iTween.EaseType.easeInOutBounce));	
			
        // With pingPong, each button tweens to the given scale over 0.8 seconds and back,
        // repeating without end.
        iTween.ScaleTo(GameObject.Find("home"), iTween.Hash
        ("scale", new Vector3(1.2f, 1.2f, 1f), "time", 0.8f, "looptype", iTween.LoopType.pingPong, 
         "easetype", iTween.EaseType.easeInOutBounce));

        iTween.ScaleTo(GameObject.Find("rate"), iTween.Hash
        ("scale", new Vector3(0.9f, 0.9f, 1f), "time", 0.8f, "looptype", iTween.LoopType.pingPong, 
         "easetype", iTween.EaseType.easeInOutBounce));

        iTween.ScaleTo(GameObject.Find("reply"), iTween.Hash
        ("scale", new Vector3(1f, 1f, 1f), "time", 0.8f, "looptype", iTween.LoopType.pingPong, 
         "easetype", iTween.EaseType.easeInOutBounce));
		
		
		
		// Checked only once, here; if no ad is ready when the scene starts, this script shows none
		// later.
		if(Advertisement.IsReady()) 
		{ 
		
			Debug.Log("Unity Ad Show"); 
			
			Advertisement.Show();  
			
		}
		
		
		
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKey(KeyCode.Escape))
        {
            Application.LoadLevel("Restaurant_fix2");
        }
    }

    void home()
    {
        GameObject.Find("partical_2").particleSystem.Play();
        GameObject.Find("SceneComp").audio.Play();
        // Coroutines are started by name, so renaming go_home, rate_it or replay_game breaks these
        // calls without a compile error.
        StartCoroutine("go_home");
        Debug.Log("home");
    }

    void rate()
    {
        GameObject.Find("partical_3").particleSystem.Play();
        GameObject.Find("SceneComp").audio.Play();
        StartCoroutine("rate_it");
        Debug.Log("rate");
    }

    void replay()
    {
        GameObject.Find("partical_4").particleSystem.Play();
        GameObject.Find("SceneComp").audio.Play();
        StartCoroutine("replay_game");
        Debug.Log("replay");
    }

    IEnumerator go_home()
    {
        // The 2.5 second wait lets the particle burst and sound play before the scene changes.
        yield return new WaitForSeconds(2.5f);
        Application.LoadLevel("main_menue");
    }

    IEnumerator rate_it()
    {
        yield return new WaitForSeconds(2.5f);
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.repairgame.kitchen");
        
    }

    IEnumerator replay_game()
    {
        yield return new WaitForSeconds(2.5f);
        Application.LoadLevel("Selection");
    }
}
