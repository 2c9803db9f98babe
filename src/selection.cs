/*
 * Runs a menu scene with three scene choices. Awake initializes ads when the platform supports
 * them. Start sets particle draw order, starts looping moves for three character pairs, pulses
 * three buttons and shows an ad if one is ready. Escape returns to the main menu. Each navigation
 * method plays a shared sound and its own particle effect, then starts a coroutine that loads the
 * matching scene two seconds later.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Advertisements;

public class selection : MonoBehaviour
{

	
	
	
	

	
	
	
		 void  Awake (){
			if (Advertisement.isSupported) {
			{
			      Advertisement.Initialize ("YOUR_GAME_ID");
	
			      
		
				  Debug.Log ("Platform supported");
			}}
			else
				{
				  Debug.Log ("Platform not supported");
				}
			}

	

	 

void Start () {
	
	// The first particle object gets order 2, so it draws beneath the five others at order 8.
	GameObject.Find("partical_1 1").renderer.sortingOrder = 2;
	GameObject.Find("partical_2").renderer.sortingOrder = 8;
	GameObject.Find("partical_3").renderer.sortingOrder = 8;
	GameObject.Find("partical_4").renderer.sortingOrder = 8;
	GameObject.Find("partical_6").renderer.sortingOrder = 8;
	GameObject.Find("partical_7").renderer.sortingOrder = 8;

	//baby moving
	move_baby_1();
	
	// Each move pair names the other method as its complete callback on this object. Each tween
	// moves its own object to a fixed point over 3 seconds in a loop.
	move_baby_2();
	

	//boy moving
	move_boy_1();
	
	move_boy_2();
	




	//girl moving

	move_Girl_1();
	move_Girl_2();


	//animation
	iTween.ScaleTo(GameObject.Find("Chef_dressup_b"),iTween.Hash("scale",new Vector3(1.1f,1.1f,1.1f),"time",1f, "looptype",iTween.LoopType.pingPong, "easetype", iTween.EaseType.easeInOutQuad));
	iTween.ScaleTo(GameObject.Find("Kitchen_cleanUp_b"),iTween.Hash("scale",new Vector3(1f,1f,1f),"time",1f,"delay",0.3f, "looptype",iTween.LoopType.pingPong, "easetype", iTween.EaseType.easeInOutQuad));
	iTween.ScaleTo(GameObject.Find("Fix_up_restaurant_b"),iTween.Hash("scale",new Vector3(1f,1f,1f),"time",1f,"delay",0.4f, "looptype",iTween.LoopType.pingPong, "easetype", iTween.EaseType.easeInOutQuad));
	



// Readiness is checked only here, once per Start, so an ad that loads later is not shown.
if (Advertisement.IsReady())
				{
				  Debug.Log ("Unity Ad Show");
				  Advertisement.Show();
				}
				

}

	void Update ()
	{
			

		// GetKey is true on every frame the key is held, so the load can be requested on more than
		// one frame.
		if(Input.GetKey(KeyCode.Escape))
		{
				Application.LoadLevel("main_menue");
		}
	}

void move_baby_1(){
	 iTween.MoveTo(GameObject.Find("Baby1"), iTween.Hash("x", -2.240556f, "y", 1.801929f, "time", 3F, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop, "OnComplete", "move_baby_2", "onCompleteTarget", this.gameObject));

}

	void move_baby_2(){

		iTween.MoveTo(GameObject.Find("Baby2"), iTween.Hash("x", -3.426035f, "y", 1.363301f, "time", 3F, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop, "OnComplete", "move_baby_1", "onCompleteTarget", this.gameObject));
}
	


	void move_boy_1(){
	 iTween.MoveTo(GameObject.Find("Boy1"), iTween.Hash("x",  4.612638f, "y", 1.619187f, "time", 3F, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop, "OnComplete", "move_boy_2", "onCompleteTarget", this.gameObject));

}

	void move_boy_2(){

		iTween.MoveTo(GameObject.Find("Boy2"), iTween.Hash("x", 3.236358f, "y", 1.422575f, "time", 3F, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop, "OnComplete", "move_boy_1", "onCompleteTarget", this.gameObject));
}

	void move_Girl_1(){

		 iTween.MoveTo(GameObject.Find("Girl1"), iTween.Hash("x", 0.6042662f, "y", -1.455843f, "time", 3F, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop, "OnComplete", "move_Girl_2", "onCompleteTarget", this.gameObject));
	}
	
	void move_Girl_2(){
	


		iTween.MoveTo(GameObject.Find("Girl2"), iTween.Hash("x", -1.066931f, "y", -2.193136f, "time", 3F, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop, "OnComplete", "move_Girl_1", "onCompleteTarget", this.gameObject));

}



void goto_chef_presup()
{
		
		Debug.Log("Scene1");
		GameObject.Find ("Particle_Sound_3").audio.Play ();
		GameObject.Find("partical_2").particleSystem.Play();

		// The coroutine is started by its string name, so the name must match the method below
		// exactly.
		StartCoroutine("selection_scene");

}
void go_to_kitchen_cleanUp()
{
	GameObject.Find ("Particle_Sound_3").audio.Play ();
	GameObject.Find("partical_3").particleSystem.Play();
	Debug.Log("go to kitchen");
	StartCoroutine("kitchen_scene");
}

void go_to_Fix_restaurant()
{
	GameObject.Find ("Particle_Sound_3").audio.Play ();
	GameObject.Find("partical_4").particleSystem.Play();
	Debug.Log("go to Resturant");
	StartCoroutine("restaurant_Scene");
}


IEnumerator selection_scene()
{
		// The wait gives the sound and particles two seconds to play before the scene changes.
		yield return new WaitForSeconds(2.0f);
		Application.LoadLevel("Chef_selection");
} 

IEnumerator kitchen_scene()
{
		yield return new WaitForSeconds(2.0f);
		Application.LoadLevel("Kitchen");
} 


IEnumerator  restaurant_Scene()
{
		yield return new WaitForSeconds(2.0f);
		Application.LoadLevel("Restaurant_fix");
} 
}
