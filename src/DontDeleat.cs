using UnityEngine;

public class DontDeleat : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void Awake() {
	
		// Keeps this object across scene loads; Awake runs before any Start.
		DontDestroyOnLoad(transform.gameObject);
		
	}


}
