/*
 * Shows deist only while the pointer hovers over this object.
 */
using UnityEngine;

public class Dest : MonoBehaviour {
	public GameObject deist;

	void OnMouseOver () {
		
		deist.SetActiveRecursively( true);
	}
	
	void OnMouseExit () {
		
		deist.SetActiveRecursively( false);
	}
}
