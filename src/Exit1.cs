using UnityEngine;

public class Exit1 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	void OnMouseDown () 
	{
	
// Application.Quit does nothing in the editor; it closes only a built player.
Application.Quit ();

	}
}
