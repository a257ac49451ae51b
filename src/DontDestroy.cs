using UnityEngine;

public class DontDestroy : MonoBehaviour {

	// Use this for initialization
	void Start () 
	{
	
// Keeps this object across scene loads from its Start onward.
DontDestroyOnLoad (this.transform.gameObject);
		
	
	}

}
