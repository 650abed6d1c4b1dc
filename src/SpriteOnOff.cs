/*
 * Blinks this object by toggling its SpriteRenderer, or its UI Image if it has none, either in a
 * coroutine started on enable or once per click. Each pass either turns the component on, or turns
 * it off and waits onOffAfterTime, then waits 0.3 seconds, so it stays hidden for onOffAfterTime
 * plus 0.3 and shown for 0.3.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class SpriteOnOff : MonoBehaviour {

    public bool onOffRandomly = false;
    public bool OnOffOnClick = false;
    [Range(0,5f)]
    public float onOffAfterTime = 1f;
    public float minRange = 0.2f, maxRange = 0.8f;
    // Use this for initialization
    void OnEnable () {
        if(onOffRandomly){
            // Picks one off-duration each time the object is enabled, for example between 0.2 and
            // 0.8 seconds with the default range.
            onOffAfterTime = Random.Range(minRange,maxRange);
        }
        if(!OnOffOnClick){
            StartCoroutine(ChangeSprite());
        }
	}


 public IEnumerator ChangeSprite(){
     while(true){
         
     
      if(this.gameObject.GetComponent<SpriteRenderer>()!=null){
        if(!this.gameObject.GetComponent<SpriteRenderer>().enabled){
            this.gameObject.GetComponent<SpriteRenderer>().enabled = true; 
           }

           else{
               this.gameObject.GetComponent<SpriteRenderer>().enabled = false;
               yield return new WaitForSeconds(onOffAfterTime);
           }
        }

        else{
            if(!this.gameObject.GetComponent<Image>().enabled){
            this.gameObject.GetComponent<Image>().enabled = true; 
           }

           else{
               this.gameObject.GetComponent<Image>().enabled = false; 
               yield return new WaitForSeconds(onOffAfterTime);
           }
        }
       
        
           yield return new WaitForSeconds(0.3f);
       
    }
 }

    /// <summary>
    /// Toggles once per call; an object with only an Image is left unchanged.
    /// </summary>
    public void OnClickSpriteOnOff(){

        if (this.gameObject.GetComponent<SpriteRenderer>() != null) {
            if (!this.gameObject.GetComponent<SpriteRenderer>().enabled) {
                this.gameObject.GetComponent<SpriteRenderer>().enabled = true;
            }
            else {
                this.gameObject.GetComponent<SpriteRenderer>().enabled = false;
            }
        }
        
    }

}
