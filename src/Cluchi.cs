using UnityEngine;

public class Cluchi : MonoBehaviour {
	public int a;
	public static int b;

	// Use this for initialization
	void Start () {
		 // b resets to 1 on each Start; Prohod checks for b == 3.
		 b = 1;
		
	}
	
	// Update is called once per frame
	void Update () {
	
		
	}
	void OnMouseDown () {
		
		b=a;
		}
}
