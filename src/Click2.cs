using UnityEngine;

public class Click2 : MonoBehaviour {
	public GameObject podskazka, net;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnMouseDown () {

		// Activates podskazka with its children and deactivates net on each click.
		podskazka.SetActiveRecursively(true);
		net.SetActiveRecursively( false);
	}
}
