/*
 * Runs the chef-choice screen as a timed sequence. On start the two chef popups slide in and begin
 * pulsing, a kid character bounces in after one second and leaves after four, and the popup
 * buttons are enabled only when the kid's exit tween completes. Picking a chef plays effects,
 * disables both buttons, slides both popups off screen and loads that chef's scene from the chosen
 * popup's tween callback. Coroutines and iTween callbacks are wired by method-name strings, so
 * renaming any of these methods silently breaks the chain.
 */
using UnityEngine;
using System.Collections;

public class chef_selction : MonoBehaviour {
	
	void Start (){
	
	
		// A higher sorting order draws later, so the second and third particle systems render
		// above the first.
		GameObject.Find ("partical_1 1").renderer.sortingOrder = 2;
		GameObject.Find ("partical_2").renderer.sortingOrder = 20;
		GameObject.Find ("partical_3").renderer.sortingOrder = 20;
		
		
		// Started by name, this runs alongside the rest of Start, which returns before the
		// one-second wait ends.
		StartCoroutine ("Kid_Call");
	
		// Each chef's callouts start blank with the sprite named EmptyObj; the selection handlers
		// later swap in the thanks and oh-no sprites.
		GameObject.Find ("Male_callout_t").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("Male_callout_t").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EmptyObj"));
		GameObject.Find ("Male_callout_o").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("Male_callout_o").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EmptyObj"));
		GameObject.Find ("Female_callout_t").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("Female_callout_t").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EmptyObj"));
		GameObject.Find ("Female_callout_o").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("Female_callout_o").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EmptyObj"));
		
		
		// Each popup takes one second to slide in, and its completion message goes to this object
		// to start that popup's endless pulse.
		iTween.MoveTo (GameObject.Find ("popup_f_bg"), iTween.Hash ("x", -2.207592f, "y",-1.050925f, "time",1f, "easetype", iTween.EaseType.linear,"OnComplete", "scal_fmale_chef_bg", "onCompleteTarget", this.gameObject));
		iTween.MoveTo (GameObject.Find ("popup_m_bg"), iTween.Hash ("x", 2.244546f, "y",-1.031705f, "time",1f, "easetype", iTween.EaseType.linear,"OnComplete", "scal_male_chef_bg", "onCompleteTarget", this.gameObject));
		
		
		// The buttons stay off during the intro; active_chef_btn turns them on about 4.7 seconds
		// in, after go_back_kid's 4 s wait and 0.7 s tween.
		GameObject.Find ("popup_m_bg").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find ("popup_f_bg").GetComponent<tk2dButton>().enabled = false;
		
		StartCoroutine ("go_back_kid");
		
		
		//Add AdsHandler
		AdsHandler.Instance.ShowChartboost();
	}
	
	
	IEnumerator Kid_Call() {
	

		      yield return new WaitForSeconds(1);
		iTween.MoveTo (GameObject.Find ("Kid"), iTween.Hash ("x", -3.579246f, "y",-1.515701f, "time", 1f, "delay",0, "easetype", iTween.EaseType.easeInOutBounce));
		GameObject.Find ("Clik_2").audio.Play();
	
	}
	
	void Update () {
	
		// GetKey is true on every frame the key is held, so the load is requested on each of those
		// frames; on Android the back button also reports Escape.
		if (Input.GetKey(KeyCode.Escape)){
		
		Application.LoadLevel ("Selection");
		}
	}
	
	
	/// <summary>
	/// Shows the male thanks callout now and the female oh-no one second later, and turns both
	/// buttons off so a second pick cannot start.
	/// </summary>
	void select_m_chef (){
		GameObject.Find ("partical_3").particleSystem.Play();
	
		GameObject.Find ("Oh_Yeag_Sound").audio.Play();
		
		GameObject.Find ("Male_callout_t").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("Male_callout_t").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("male-callout-thanks"));
		StartCoroutine ("oh_no_delay_fmale");
			GameObject.Find ("popup_f_bg").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find ("popup_m_bg").GetComponent<tk2dButton>().enabled = false;
		// The chosen popup leaves last (a 4 s delay plus 0.7 s) and its completion loads the male
		// scene, so the other popup's exit after 3 s is seen first.
		iTween.MoveTo (GameObject.Find ("popup_m_bg"), iTween.Hash ("x", 8.143305f, "y",-1.118879f, "time",0.7f, "delay",4f, "easetype", iTween.EaseType.linear,"OnComplete","goto_male_chef", "onCompleteTarget", this.gameObject));
		iTween.MoveTo (GameObject.Find ("popup_f_bg"), iTween.Hash ("x", -9.181494f, "y",-0.7894042f, "time",0.7f, "delay",3f, "easetype", iTween.EaseType.linear));
		Debug.Log ("male");
	}
	
	void select_f_chef (){
		GameObject.Find ("partical_2").particleSystem.Play();
		GameObject.Find ("Fe_Hpy_Sound").audio.Play();
		GameObject.Find ("Female_callout_t").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("Female_callout_t").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("female-callout-thanks"));
		StartCoroutine ("oh_no_delay_male");
		GameObject.Find ("popup_m_bg").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find ("popup_f_bg").GetComponent<tk2dButton>().enabled = false;
	
		iTween.MoveTo (GameObject.Find ("popup_m_bg"), iTween.Hash ("x", 8.143305f, "y",-1.118879f, "time",0.7f, "delay",3f, "easetype", iTween.EaseType.linear));
		iTween.MoveTo (GameObject.Find ("popup_f_bg"), iTween.Hash ("x", -9.181494f, "y",-0.7894042f, "time",0.7f, "delay",4f, "easetype", iTween.EaseType.linear,"OnComplete","goto_fmale_chef", "onCompleteTarget", this.gameObject));
		Debug.Log ("fe-male");

	}
	
	void scal_male_chef_bg(){
	// With pingPong, iTween moves between the starting scale and (1,1,1) and back, repeating
	// without end.
	iTween.ScaleTo (GameObject.Find ("popup_m_bg"), iTween.Hash ("scale", new Vector3 (1, 1, 1),"time", 1f, "looptype", iTween.LoopType.pingPong,"easetype", iTween.EaseType.easeInOutQuad));
	

	}
	
	void scal_fmale_chef_bg(){
	iTween.ScaleTo (GameObject.Find ("popup_f_bg"), iTween.Hash ("scale", new Vector3 (1, 1, 1),"time", 1f,"looptype", iTween.LoopType.pingPong, "easetype", iTween.EaseType.easeInOutQuad));
	

	}
	
	void goto_male_chef(){
		
		Application.LoadLevel ("male_chef");
		Debug.Log ("scene male chef");
	}
	
	void goto_fmale_chef(){
		
		Application.LoadLevel ("female_chef");
		Debug.Log ("scene female chef");
	}
	
	
	
	void active_chef_btn(){
	GameObject.Find ("popup_m_bg").GetComponent<tk2dButton>().enabled = true;
	GameObject.Find ("popup_f_bg").GetComponent<tk2dButton>().enabled = true;
	}
	
	IEnumerator go_back_kid() {
	
		yield return new WaitForSeconds(4);
		iTween.MoveTo (GameObject.Find ("Kid"), iTween.Hash ("x", -12.79917f, "y",-1.443f, "time",0.7f, "easetype", iTween.EaseType.linear,"OnComplete", "active_chef_btn", "onCompleteTarget", this.gameObject));
		GameObject.Find ("Clik_2").audio.Play();
	}
	
	IEnumerator go_back_male_chef() {
		
		yield return new WaitForSeconds(4);
		
	}
	
	
	IEnumerator go_back_fmale_chef() {
		yield return new WaitForSeconds(4);
		iTween.MoveTo (GameObject.Find ("popup_f_bg"), iTween.Hash ("x", -12.79917f, "y",-1.443f, "time",0.7f, "easetype", iTween.EaseType.linear));
	
	}

	
	IEnumerator oh_no_delay_male() {
		yield return new WaitForSeconds(1);
		// Runs one second after the opposite chef was picked, so the losing chef's oh-no follows
		// the winner's thanks.
		GameObject.Find ("Male_callout_o").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("Male_callout_o").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("male-callout-ohno"));	
		GameObject.Find ("M_OhNo_Sound").audio.Play();
		
	}
	
	IEnumerator oh_no_delay_fmale() {
		yield return new WaitForSeconds(1);
		GameObject.Find ("Female_callout_o").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("Female_callout_o").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("female-callout-ohno"));
		GameObject.Find ("Fe_OhNo_Sound").audio.Play();
	}
}
