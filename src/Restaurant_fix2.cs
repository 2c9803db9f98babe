/*
 * Runs a restaurant scene: it sets up ads, particle draw order and an intro tween, then checks
 * each frame whether all seven GameManager restaurant flags are true and, when they are, shows the
 * pulsing next button. go_to_next plays a clip and loads the final scene after a pause, and Escape
 * returns to Selection.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Advertisements;
public class Restaurant_fix2 : MonoBehaviour {
	
	void Awake(){
		// Ads start only where the platform reports support; elsewhere the code just logs.
		if (Advertisement.isSupported) {
			Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID");
		} else {
			Debug.Log ("Platform not supported");
		}
	}
	// Use this for initialization
	void Start () {
		
		// partical_1 draws at order 5, below the other seven at 10, within their sorting layer.
		GameObject.Find ("partical_1").particleSystem.renderer.sortingOrder=5;
		GameObject.Find ("partical_2").particleSystem.renderer.sortingOrder=10;
		GameObject.Find ("partical_3").particleSystem.renderer.sortingOrder=10;
		GameObject.Find ("partical_4").particleSystem.renderer.sortingOrder=10;
		GameObject.Find ("partical_5").particleSystem.renderer.sortingOrder=10;
		GameObject.Find ("partical_6").particleSystem.renderer.sortingOrder=10;
		GameObject.Find ("partical_7").particleSystem.renderer.sortingOrder=10;
		GameObject.Find ("partical_8").particleSystem.renderer.sortingOrder=10;
		iTween.MoveTo(GameObject.Find("scroll"),iTween.Hash("x",-0.01830153f,"y",1.720342f,"time",0.8f,"easetype",iTween.EaseType.easeInOutBounce  ));
		GameObject.Find("Clik_2").audio.Play();
		AdsHandler.Instance.ShowChartboost();
	}
	
	// Update is called once per frame
	void Update () {
		
		if(GameManager.Instance.b_fram==true
		   && GameManager.Instance.b_flower==true
		   && GameManager.Instance.b_clock==true
		   && GameManager.Instance.b_globe==true
		   && GameManager.Instance.b_glass==true
		   && GameManager.Instance.b_plant==true
		   && GameManager.Instance.b_chair==true)
			
		{
			iTween.MoveTo(GameObject.Find("next"),iTween.Hash("x",3.175843f,"y",-2.730384f,"time",0.1f,"easetype",iTween.EaseType.easeInOutBounce));
			iTween.ScaleTo(GameObject.Find("next"),iTween.Hash("scale",new Vector3(1.12f,1.12f,1),"time",0.8f,"looptype",iTween.LoopType.pingPong,"easetype",iTween.EaseType.easeInOutBounce  ));
			GameObject.Find("Scene Comp").audio.Play();
			// Clearing all seven flags makes the button and the sound fire once instead of every
			// frame.
			GameManager.Instance.b_fram=false;
			GameManager.Instance.b_flower=false;
			GameManager.Instance.b_clock=false;
			GameManager.Instance.b_globe=false;
			GameManager.Instance.b_glass=false;
			GameManager.Instance.b_plant=false;
			GameManager.Instance.b_chair=false;
			
		}
		
		// GetKey stays true while the key is held, so LoadLevel is called on each held frame until
		// the scene changes.
		if(Input.GetKey (KeyCode.Escape)){
			Application.LoadLevel("Selection");
		}
	}
	void go_to_next(){
		GameObject.Find("GoodJob").audio.Play();
		// The coroutine is started by name, so this string must match the method name.
		StartCoroutine ("Load_next_Scene");
	}
	IEnumerator Load_next_Scene(){
		yield return new WaitForSeconds(1.5f);
		Application.LoadLevel("final_scene");
	}
}
