/*
 * Moves an object with the pointer while it is held, and snaps any of seven named items (frame,
 * plant, globe, flower, glass, clock, chair) into place once its position enters that item's
 * rectangle. A snap tweens the item to a fixed spot, plays its particle effect and click sound,
 * sets the matching flag on GameManager and removes this component. An item let go outside its
 * rectangle is put back by OnMouseUp where it was when pressed. The down, move and up events let
 * other scripts react to each phase.
 */
using UnityEngine;

[RequireComponent(typeof(BoxCollider))] //Colliderが無い場合は付与

public class rest_fix2_drag : MonoBehaviour {//オブジェクトのドラッグを管理。タップ時にイベント発行
    
    /// <summary>
    /// This is only read, never assigned here, so its z stays 0; that z is the depth passed to
    /// ScreenToWorldPoint.
    /// </summary>
    private Vector3 screenPoint;
    private Vector3 offset;
    
    public event System.Action ActionDownEvent;
    public event System.Action ActionMoveEvent;
    public event System.Action ActionUpEvent;
    
    void OnMouseDown()
    {
        // The offset is the object's position minus the pointer's world point, so during the drag
        // the object keeps the same spot under the finger instead of jumping its pivot to it.
        offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
        	
	       Screen.showCursor = false;
           
        // The null check is needed because an event with no subscribers is null.
        if (ActionDownEvent != null) ActionDownEvent();
	
        // The press position is kept on the shared GameManager, not in this component, and is what
        // OnMouseUp restores; a press on another draggable overwrites it.
        GameManager.Instance.is_old_position = transform.localPosition;

    }
   
    void OnMouseDrag()
    {
        Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
        // This is the pointer's world point plus the stored offset; for example, press with the
        // item 0.2 to the right of the pointer and it stays 0.2 to the right as the pointer moves.
        Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
        transform.position = curPosition;
        
        if (ActionMoveEvent != null) ActionMoveEvent();
//---------------------------------------------------
        //Frame
        if(gameObject.transform.name =="frame"){
            
            // The bounds are strict open ranges around the frame's target point (-3.475807,
            // -0.1504635): dragging to (-3.5, 0) snaps, while x of exactly -2.93 does not.
            if(gameObject.transform.position.x > -4.11f){
                if(gameObject.transform.position.x < -2.93f){
                    
                    if(gameObject.transform.position.y > -0.65f){
                        if(gameObject.transform.position.y < 0.17f){
                            
                          // Destroy takes effect only after the current frame's updates, so the
                          // rest of this method still runs once, but each name block matches only
                          // its own item.
                          iTween.MoveTo(GameObject.Find("frame"), iTween.Hash ("x", -3.475807f,"y", -0.1504635f,"time", 0.3f,"easetype", iTween.EaseType.linear));
						  
						  // The frame and the chair also scale up while snapping (1.5 and 2 times
						  // on x and y), with z kept at 1.
						  iTween.ScaleTo(GameObject.Find("frame"), iTween.Hash("scale", new Vector3(1.5f, 1.5f, 1), "time", 0.3f,"easetype", iTween.EaseType.easeInOutBounce ));
						  
						  GameObject.Find("partical_2").particleSystem.Play();
						  
						  // Each item sets its own GameManager flag at the moment of its snap.
						  GameManager.Instance.b_fram =true;
						  
								GameObject.Find("Icon_Clik").audio.Play();
						  
                          // Removing this component ends all further drag callbacks for the item.
                          // The snap fires once, the item can't be dragged out again, and
                          // OnMouseUp no longer resets it to its press position (OnDestroy shows
                          // the cursor again).
                          Destroy(GameObject.Find("frame").GetComponent<rest_fix2_drag>());
                        }
                    }   
                }
            }
        }
//---------------------------------------------------
    //plant...
        if(gameObject.transform.name =="plant"){
            // The plant's box is narrow, with x within (-0.957, -0.428) and y within (-2.154,
            // -1.765), and its target (-0.7529097, -1.944372) lies inside it.
            if(gameObject.transform.position.x > -0.957f){
                if(gameObject.transform.position.x < -0.428f){
                    
                    if(gameObject.transform.position.y > -2.154f){
                        if(gameObject.transform.position.y < -1.765f){      
                            
                            iTween.MoveTo(GameObject.Find("plant"), iTween.Hash ("x", -0.7529097f,"y", -1.944372f,"time", 0.3f,"easetype", iTween.EaseType.linear));
                            
                            // Each block plays its own particle system, from partical_2 to
                            // partical_8 in the order of the blocks.
                            GameObject.Find("partical_3").particleSystem.Play();
                            
                            GameManager.Instance.b_plant = true;
                            
							      GameObject.Find("Icon_Clik").audio.Play();
							  
                            Destroy(GameObject.Find("plant").GetComponent<rest_fix2_drag>());
                            
                        }  
                    }
                }
            }            
        }     
//---------------------------------------------------
    //globe...
        if(gameObject.transform.name =="globe"){
            
            if(gameObject.transform.position.x > -0.52f){
                if(gameObject.transform.position.x < 0.41f){
                    
                    if(gameObject.transform.position.y >-0.31f){
                        if(gameObject.transform.position.y < 0.69f){
                            
                            iTween.MoveTo(GameObject.Find("globe"), iTween.Hash ("x", -0.0593342f,"y", 0.1450634f,"time", 0.3f,"easetype", iTween.EaseType.linear));
                            
                            GameObject.Find("partical_4").particleSystem.Play();
                            
                            GameManager.Instance.b_globe = true;
                            
							      GameObject.Find("Icon_Clik").audio.Play();
							  
                            Destroy(GameObject.Find("globe").GetComponent<rest_fix2_drag>());
                            
                        }
                    }
                }
            }
            
        }      
//---------------------------------------------------
    //flower...
        if(gameObject.transform.name =="flower"){
            
            if(gameObject.transform.position.x > -2.142f){
                if(gameObject.transform.position.x < -1.829f){
                    
                    if(gameObject.transform.position.y > -1.876f){
                        if(gameObject.transform.position.y < -1.537f){
                            
                            iTween.MoveTo(GameObject.Find("flower"), iTween.Hash ("x", -1.965302f,"y", -1.580658f,"time", 0.3f,"easetype", iTween.EaseType.linear));
                            
					 GameObject.Find("partical_5").particleSystem.Play();
					 
                            GameManager.Instance.b_flower =  true;
                            
							  GameObject.Find("Icon_Clik").audio.Play();
							  
                            Destroy(GameObject.Find("flower").GetComponent<rest_fix2_drag>());
                        }   
                    }
                }
            }
        }   
//---------------------------------------------------
    //glass...
        if(gameObject.transform.name =="glass"){
            
            // The flower and glass boxes sit side by side (flower x from -2.142 to -1.829, glass
            // from -1.433 to -1.211), and each check runs only for the object with that name.
            if(gameObject.transform.position.x > -1.433f){
                if(gameObject.transform.position.x < -1.211f){
                    
                    if(gameObject.transform.position.y > -1.868f){
                        if(gameObject.transform.position.y < -1.431f){
                            
                            iTween.MoveTo(GameObject.Find("glass"), iTween.Hash ("x", -1.332337f,"y", -1.663166f,"time", 0.3f,"easetype", iTween.EaseType.linear));
                            
							 GameObject.Find("partical_6").particleSystem.Play();
							 
                            GameManager.Instance.b_glass =  true;
                            
							  GameObject.Find("Icon_Clik").audio.Play();
							  
                            Destroy(GameObject.Find("glass").GetComponent<rest_fix2_drag>());
                            
                            
                        } 
                    }
                }
            }
        }   
//---------------------------------------------------
    //clock...
        if(gameObject.transform.name =="clock"){
            
            if(gameObject.transform.position.x > 3.206f){
                if(gameObject.transform.position.x <3.822f){
                    
                    if(gameObject.transform.position.y > -0.193f){
                        if(gameObject.transform.position.y < 0.347f){
                            
                            iTween.MoveTo(GameObject.Find("clock"), iTween.Hash ("x", 3.546912f,"y", 0.1425098f,"time", 0.3f,"easetype", iTween.EaseType.linear));
                            
					 GameObject.Find("partical_7").particleSystem.Play();
					 
                           GameManager.Instance.b_clock = true;
                            
							  GameObject.Find("Icon_Clik").audio.Play();
							  
                            Destroy(GameObject.Find("clock").GetComponent<rest_fix2_drag>());
                        }
                    }
                }
            }
        }
//---------------------------------------------------
    //chair...
        if(gameObject.transform.name =="chair"){
            
            if(gameObject.transform.position.x > -1.64f){
                if(gameObject.transform.position.x < -0.51f){
                    
                    if(gameObject.transform.position.y >-3.2f){
                        if(gameObject.transform.position.y < -1.84f){
                            
                            iTween.MoveTo(GameObject.Find("chair"), iTween.Hash ("x", -1.013403f,"y", -2.47017f,"time", 0.3f,"easetype", iTween.EaseType.linear));
                            
								iTween.ScaleTo(GameObject.Find("chair"), iTween.Hash("scale", new Vector3(2f, 2f, 1), "time", 0.3f,"easetype", iTween.EaseType.easeInOutBounce ));

							 GameObject.Find("partical_8").particleSystem.Play();
							 
                            GameManager.Instance.b_chair = true;

							  GameObject.Find("Icon_Clik").audio.Play();
							  
                            Destroy(GameObject.Find("chair").GetComponent<rest_fix2_drag>());

                        }
                    }
                }
            }
        }
    }
   
    void OnMouseUp()
    {

		// This undoes the hide done in OnMouseDown.
		Screen.showCursor = true;		
        
        // Subscribers to the up event run before the reset, so they still see where the item was
        // dropped.
        if (ActionUpEvent != null) ActionUpEvent();
        // A drop that did not snap sends the item back to the local position saved on press.
        transform.localPosition = GameManager.Instance.is_old_position;
      
      
    }

    // A snap destroys this component while the item is still held, so OnMouseUp never comes: the
    // drag ends here, with the cursor shown and the up event raised.
    void OnDestroy()
    {
        // This also runs when the object or its scene is unloaded, so the up event can fire
        // without a drag in progress.
        Screen.showCursor = true;
        if (ActionUpEvent != null) ActionUpEvent();
    }
}
