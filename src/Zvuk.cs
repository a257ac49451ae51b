using UnityEngine;

public class Zvuk : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
		// Keeps this object across scene loads, starting from its Start call.
		DontDestroyOnLoad(gameObject);
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
}
