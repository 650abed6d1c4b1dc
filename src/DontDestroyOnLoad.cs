using UnityEngine;

public class DontDestroyOnLoad : MonoBehaviour {
	void Awake(){
		DontDestroyOnLoad(gameObject);
		// Marked objects survive scene loads; this one is destroyed only when more than two
		// instances exist after it is kept.
		if(FindObjectsOfType<DontDestroyOnLoad>().Length > 2){
			Debug.Log("More than 1");
			Destroy(gameObject);
		}
	}

	// Update is called once per frame
	void Update () {
	
	}
}
