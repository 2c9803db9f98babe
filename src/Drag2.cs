/*
 * Drags an object with the mouse as Drag1 does, but snaps it back on release and, while dragging,
 * acts according to the object's name. Pressing stores the local position in
 * GameManager.is_old_position and releasing writes it back, so one shared field serves whichever
 * Drag2 is held. The shower raises a plant's alpha while inside its area, and each of four brushes
 * raises its wall background's alpha while over the wall. When a sprite reaches full alpha the
 * code animates the scene and sets a GameManager flag that other scripts read; releasing a brush
 * stops the sponge sound.
 */
using UnityEngine;


[RequireComponent(typeof(BoxCollider))]
public class Drag2 : MonoBehaviour {

    private Vector3 screenPoint;
    private Vector3 offset;

    public event System.Action ActionDownEvent;
    public event System.Action ActionMoveEvent;
    public event System.Action ActionUpEvent;

    void OnMouseDown()
    {
        
        // The offset keeps the grab point under the cursor; without it the object's centre would
        // jump to the cursor on the first drag frame.
        offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
        // The cursor stays hidden from the press until OnMouseUp or OnDestroy shows it again.
        Screen.showCursor = false;
        if (ActionDownEvent != null)
        {
            ActionDownEvent();
        }

        // This is saved after the down handlers run, and it is the local position, not the world
        // one, that OnMouseUp restores.
        GameManager.Instance.is_old_position = this.transform.localPosition;
    }

    void OnMouseDrag()
    {
        

        Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);

        Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
        transform.position = curPosition;
		
		if (ActionMoveEvent != null)
        {
            ActionMoveEvent();
        }
	
		// Unity calls OnMouseDrag every frame the button is held, so each step below happens once
		// per frame: at +0.005 a plant goes from alpha 0 to 1 in about 200 frames.
		if(this.gameObject.transform.name == "shower")
		{
			// Right-plant area is x 1.029..3.48, y -2.88..-1.38. The left-plant area is checked
			// only when the shower is outside the right one. A plant that is fully grown takes no
			// more water.
			if(this.gameObject.transform.position.x>1.029f && this.gameObject.transform.position.x<3.48f
			   && this.gameObject.transform.position.y> -2.88f && this.gameObject.transform.position.y< -1.38f
			   && GameObject.Find("plant_r").GetComponent<tk2dSprite>().color.a<1)
			{
				
				// The new Vector4 resets RGB to white while adding 0.005 to alpha; alpha may pass
				// 1 (0.998 becomes 1.003), and the >= test below still catches it.
				GameObject.Find("plant_r").GetComponent<tk2dSprite>().color = new Vector4(1,1,1,GameObject.Find("plant_r").GetComponent<tk2dSprite>().color.a+0.005f);
				if(GameObject.Find("plant_r").GetComponent<tk2dSprite>().color.a>=1)
				{
					// This runs once per plant: from the next frame alpha is no longer below 1, so
					// the outer test fails and neither the tween nor the flag repeats.
					iTween.ScaleTo(GameObject.Find("plant_r"),iTween.Hash("scale",new Vector3(1,1,1),"time",1f,"easetype",iTween.EaseType.linear ));
					Debug.Log("right_flower_enable");
					GameManager.Instance.b_plant_r=true;
					
				}
			}
			
			else 
				if(this.gameObject.transform.position.x>-1.629f && this.gameObject.transform.position.x<0.38f
			   && this.gameObject.transform.position.y> -3.04f && this.gameObject.transform.position.y< -1.45f
			   && GameObject.Find("plant_l").GetComponent<tk2dSprite>().color.a<1)
			{
			
				// The left plant uses the same +0.005 step, scale tween and one-time flag as the
				// right one.
				GameObject.Find("plant_l").GetComponent<tk2dSprite>().color = new Vector4(1,1,1,GameObject.Find("plant_l").GetComponent<tk2dSprite>().color.a+0.005f);
				if(GameObject.Find("plant_l").GetComponent<tk2dSprite>().color.a>=1)
				{
					iTween.ScaleTo(GameObject.Find("plant_l"),iTween.Hash("scale",new Vector3(1,1,1),"time",1f,"easetype",iTween.EaseType.linear ));
					Debug.Log("left_flower_enable");
					GameManager.Instance.b_plant_l=true;
				}
			}
		}
			
			
		// The four brush blocks share one pattern and differ only in which background they fill
		// and which three they clear.
		if(this.gameObject.transform.name == "purple_brush")
		{
			Debug.Log ("painting1");
			// The brush area covers nearly the whole wall, x -4.84..4.77, y -3.23..3.08. Once the
			// colour is opaque the wall takes no more paint, so the finish below runs once.
			if(this.gameObject.transform.position.x>-4.84f && this.gameObject.transform.position.x<4.77f
			   && this.gameObject.transform.position.y> -3.23f && this.gameObject.transform.position.y< 3.08f
			   && GameObject.Find("purple_bg").GetComponent<tk2dSprite>().color.a<1)
			{
				Debug.Log ("painting");
				// The clip is played only when it is silent, so the per-frame drag doesn't restart
				// it every frame.
				if(!GameObject.Find("Spunch_S").audio.isPlaying)
					GameObject.Find("Spunch_S").audio.Play();
				// At +0.002 per drag frame a wall goes from alpha 0 to full in about 500 frames.
				GameObject.Find("purple_bg").GetComponent<tk2dSprite>().color = new Vector4(1,1,1,GameObject.Find("purple_bg").GetComponent<tk2dSprite>().color.a+0.002f);
				if(GameObject.Find("purple_bg").GetComponent<tk2dSprite>().color.a>=1){
					// Clearing the other three walls to alpha 0 leaves only this colour visible
					// and makes those walls paintable again, since their alpha is back below 1.
					GameObject.Find("blue_bg").GetComponent<tk2dSprite>().color = new Vector4(1,1,1,0);
					GameObject.Find("green_bg").GetComponent<tk2dSprite>().color = new Vector4(1,1,1,0);
					GameObject.Find("dark_bg").GetComponent<tk2dSprite>().color = new Vector4(1,1,1,0);
					
					// The paint pot and the brush tween at once to fixed spots; the two scroll
					// objects follow after a 1 second delay.
					iTween.MoveTo(GameObject.Find("purple_paint"),iTween.Hash("x",6.426075f,"y",-0.04960149f,"time",0.5f,"easetype",iTween.EaseType.easeInOutBounce));
					iTween.MoveTo(GameObject.Find("purple_brush"),iTween.Hash("x",8.181219f,"y",0.5431394f,"time",0.5f,"easetype",iTween.EaseType.easeInOutBounce));
					iTween.MoveTo(GameObject.Find("scrol2"),iTween.Hash("x",-4.066818f,"y",-0.3558101f,"time",0.5f,"delay",1f,"easetype",iTween.EaseType.easeInOutBounce));
					iTween.MoveTo(GameObject.Find("scroll"),iTween.Hash("x",-4.074331f,"y",-0.3145623f,"time",0.5f,"delay",1f,"easetype",iTween.EaseType.easeInOutBounce));
					
					// This flags the colour as done for other scripts; nothing here clears it when
					// another colour is finished later.
					GameManager.Instance.b_purple_paint = true;
					Debug.Log ("purple bg done");
					// The completion clip plays once, in the same frame the wall turns opaque.
					GameObject.Find("Cone_Selection").audio.Play();
				}
			}
			
		}
	
		if(this.gameObject.transform.name == "blue_brush")
		{
			Debug.Log ("painting1");
			// Same area and rate as purple_brush; finishing blue clears purple, green and dark.
			if(this.gameObject.transform.position.x>-4.84f && this.gameObject.transform.position.x<4.77f
			   && this.gameObject.transform.position.y> -3.23f && this.gameObject.transform.position.y< 3.08f
			   && GameObject.Find("blue_bg").GetComponent<tk2dSprite>().color.a<1)
			{
				if(!GameObject.Find("Spunch_S").audio.isPlaying)
					GameObject.Find("Spunch_S").audio.Play();
				GameObject.Find("blue_bg").GetComponent<tk2dSprite>().color = new Vector4(1,1,1,GameObject.Find("blue_bg").GetComponent<tk2dSprite>().color.a+0.002f);
				if(GameObject.Find("blue_bg").GetComponent<tk2dSprite>().color.a>=1){
					GameObject.Find("purple_bg").GetComponent<tk2dSprite>().color = new Vector4(1,1,1,0);
					GameObject.Find("green_bg").GetComponent<tk2dSprite>().color = new Vector4(1,1,1,0);
					GameObject.Find("dark_bg").GetComponent<tk2dSprite>().color = new Vector4(1,1,1,0);
					iTween.MoveTo(GameObject.Find("blue_paint"),iTween.Hash("x",6.426075f,"y",-0.04960149f,"time",0.5f,"easetype",iTween.EaseType.easeInOutBounce));
					iTween.MoveTo(GameObject.Find("blue_brush"),iTween.Hash("x",8.181219f,"y",0.5431394f,"time",0.5f,"easetype",iTween.EaseType.easeInOutBounce));
					iTween.MoveTo(GameObject.Find("scrol2"),iTween.Hash("x",-4.066818f,"y",-0.3558101f,"time",0.5f,"delay",1f,"easetype",iTween.EaseType.easeInOutBounce));
					iTween.MoveTo(GameObject.Find("scroll"),iTween.Hash("x",-4.074331f,"y",-0.3145623f,"time",0.5f,"delay",1f,"easetype",iTween.EaseType.easeInOutBounce));
					
					GameManager.Instance.b_blue_paint = true;
					Debug.Log ("blue bg done");
					GameObject.Find("Cone_Selection").audio.Play();
				}
			}
		}
		
		if(this.gameObject.transform.name == "green_brush")
		{
			Debug.Log ("painting1");
			// Same as purple_brush; finishing green clears blue, purple and dark.
			if(this.gameObject.transform.position.x>-4.84f && this.gameObject.transform.position.x<4.77f
			   && this.gameObject.transform.position.y> -3.23f && this.gameObject.transform.position.y< 3.08f
			   && GameObject.Find("green_bg").GetComponent<tk2dSprite>().color.a<1)
			{
				if(!GameObject.Find("Spunch_S").audio.isPlaying)
					GameObject.Find("Spunch_S").audio.Play();
				GameObject.Find("green_bg").GetComponent<tk2dSprite>().color = new Vector4(1,1,1,GameObject.Find("green_bg").GetComponent<tk2dSprite>().color.a+0.002f);
				if(GameObject.Find("green_bg").GetComponent<tk2dSprite>().color.a>=1){
					GameObject.Find("blue_bg").GetComponent<tk2dSprite>().color = new Vector4(1,1,1,0);
					GameObject.Find("purple_bg").GetComponent<tk2dSprite>().color = new Vector4(1,1,1,0);
					GameObject.Find("dark_bg").GetComponent<tk2dSprite>().color = new Vector4(1,1,1,0);
					iTween.MoveTo(GameObject.Find("green_paint"),iTween.Hash("x",6.426075f,"y",-0.04960149f,"time",0.5f,"easetype",iTween.EaseType.easeInOutBounce));
					iTween.MoveTo(GameObject.Find("green_brush"),iTween.Hash("x",8.181219f,"y",0.5431394f,"time",0.5f,"easetype",iTween.EaseType.easeInOutBounce));
					iTween.MoveTo(GameObject.Find("scrol2"),iTween.Hash("x",-4.066818f,"y",-0.3558101f,"time",0.5f,"delay",1f,"easetype",iTween.EaseType.easeInOutBounce));
					iTween.MoveTo(GameObject.Find("scroll"),iTween.Hash("x",-4.074331f,"y",-0.3145623f,"time",0.5f,"delay",1f,"easetype",iTween.EaseType.easeInOutBounce));
					
					GameManager.Instance.b_green_paint = true;
					Debug.Log ("green bg done");
					
					GameObject.Find("Cone_Selection").audio.Play();
				}
			}
		}
		
		if(this.gameObject.transform.name == "dark_brush")
		{
			Debug.Log ("painting1");
			// Same as purple_brush; finishing dark clears blue, purple and green.
			if(this.gameObject.transform.position.x>-4.84f && this.gameObject.transform.position.x<4.77f
			   && this.gameObject.transform.position.y> -3.23f && this.gameObject.transform.position.y< 3.08f
			   && GameObject.Find("dark_bg").GetComponent<tk2dSprite>().color.a<1)
			{
				if(!GameObject.Find("Spunch_S").audio.isPlaying)
					GameObject.Find("Spunch_S").audio.Play();
				GameObject.Find("dark_bg").GetComponent<tk2dSprite>().color = new Vector4(1,1,1,GameObject.Find("dark_bg").GetComponent<tk2dSprite>().color.a+0.002f);
				if(GameObject.Find("dark_bg").GetComponent<tk2dSprite>().color.a>=1){
					GameObject.Find("blue_bg").GetComponent<tk2dSprite>().color = new Vector4(1,1,1,0);
					GameObject.Find("purple_bg").GetComponent<tk2dSprite>().color = new Vector4(1,1,1,0);
					GameObject.Find("green_bg").GetComponent<tk2dSprite>().color = new Vector4(1,1,1,0);
					iTween.MoveTo(GameObject.Find("dark_paint"),iTween.Hash("x",6.426075f,"y",-0.04960149f,"time",0.5f,"easetype",iTween.EaseType.easeInOutBounce));
					iTween.MoveTo(GameObject.Find("dark_brush"),iTween.Hash("x",8.181219f,"y",0.5431394f,"time",0.5f,"easetype",iTween.EaseType.easeInOutBounce));
					iTween.MoveTo(GameObject.Find("scrol2"),iTween.Hash("x",-4.066818f,"y",-0.3558101f,"time",0.5f,"delay",1f,"easetype",iTween.EaseType.easeInOutBounce));
					iTween.MoveTo(GameObject.Find("scroll"),iTween.Hash("x",-4.074331f,"y",-0.3145623f,"time",0.5f,"delay",1f,"easetype",iTween.EaseType.easeInOutBounce));
					
					
					
					GameManager.Instance.b_dark_paint = true;
					Debug.Log ("dark bg done");
					GameObject.Find("Cone_Selection").audio.Play();
				}
			}
			
		}
		
    }

    void OnMouseUp()
    {


        Screen.showCursor = true;

        if (ActionUpEvent != null)
        {
            ActionUpEvent();
        }

        // This restores the position saved on press; the drag wrote the world position, but the
        // saved value is local, so the object returns to its place under its parent.
        this.transform.localPosition = GameManager.Instance.is_old_position;


		// Only brushes stop the sponge clip; releasing the shower leaves audio alone.
		if(this.gameObject.transform.name == "purple_brush")
		{
			if(GameObject.Find("Spunch_S").audio.isPlaying)
				GameObject.Find("Spunch_S").audio.Stop();
		}
		if(this.gameObject.transform.name == "blue_brush")
		{
			if(GameObject.Find("Spunch_S").audio.isPlaying)
				GameObject.Find("Spunch_S").audio.Stop();
		}
		
		if(this.gameObject.transform.name == "green_brush")
		{
			if(GameObject.Find("Spunch_S").audio.isPlaying)
				GameObject.Find("Spunch_S").audio.Stop();
		}
		
		if(this.gameObject.transform.name == "dark_brush")
		{
			if(GameObject.Find("Spunch_S").audio.isPlaying)
				GameObject.Find("Spunch_S").audio.Stop();
		}
			
    }

	// Restaurant_fix destroys the shower's Drag2 once both plants are watered, while the can is
	// still held, so OnMouseUp never comes: the drag ends here, with the cursor shown and the up
	// event raised.
	void OnDestroy()
	{
		Screen.showCursor = true;

		// OnDestroy also runs when the object goes away with its scene, so up subscribers can get
		// this call without a drag in progress.
		if (ActionUpEvent != null)
		{
			ActionUpEvent();
		}
	}

}
