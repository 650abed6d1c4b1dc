/*
 * Sets this object's sprite either to one fixed sprite or to the next one in an array, in order.
 */
using UnityEngine;

public class ChangeSprite : MonoBehaviour {
	
	public Sprite sp;
	public Sprite[] setOfSprites;
	private int current;
	
	// Use this for initialization
	void Start () {

	}

	
	public void Change(){
		this.gameObject.GetComponent<SpriteRenderer>().sprite = sp;
	}

	public void ChangeNextSprite(){

		this.gameObject.GetComponent<SpriteRenderer> ().sprite = setOfSprites [current];
		// The modulo wraps the index back to zero after the last sprite.
		current = (current + 1) % setOfSprites.Length;
	}
}
