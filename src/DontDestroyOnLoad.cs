using UnityEngine;

public class DontDestroyOnLoad : MonoBehaviour {
	void Awake(){
		DontDestroyOnLoad(gameObject);
		// Marked objects survive scene loads; this one is destroyed when another instance
		// already exists, so only one is kept.
		if(FindObjectsOfType<DontDestroyOnLoad>().Length > 1){
			Debug.Log("More than 1");
			Destroy(gameObject);
		}
	}

	// Update is called once per frame
	void Update () {
	
	}
}
