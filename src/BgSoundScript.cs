/*
 * Survives scene loads and, while no ad is flagged ready, counts the shared GameManager timer down
 * each frame; at zero it resets it to 60 seconds, flags an ad ready and asks AdsHandler to set up
 * an interstitial.
 */
using UnityEngine;

public class BgSoundScript : MonoBehaviour {

	void Start () {
	
		DontDestroyOnLoad (gameObject);
	}

	void Update () {
	
		if(!GameManager.Instance.isAdReady){
			
			GameManager.Instance.TimerObject -= Time.deltaTime;
			
			if(GameManager.Instance.TimerObject <= 0.0f)
			{
				GameManager.Instance.TimerObject = 60.0f;
				
				if(!GameManager.Instance.isAdReady)
				{	
					GameManager.Instance.isAdReady = true;
					AdsHandler.Instance.InitializeAdmobInterstitial();
				}
			}
		}
		
	}
}
