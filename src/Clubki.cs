/*
 * On click, stores a in the static b for Ruchka's match check, toggles the assigned objects, and
 * cycles Ruchka.c from 1 to 2 to 3 and back to 1.
 */
using UnityEngine;

public class Clubki : MonoBehaviour {
	public int a;
	public static int b;
	public GameObject clubok1, clubok2, clubok3, dest1, dest2;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnMouseDown () {
	b=a;
	clubok1.SetActiveRecursively( false);
	clubok2.SetActiveRecursively(true);
	clubok3.SetActiveRecursively(true);
	
	
	dest1.SetActiveRecursively( false);
	dest2.SetActiveRecursively( false);
	
	
 	// A c outside 1 to 3 is left unchanged.
 	switch( Ruchka.c )
	{
	case 1:
		Ruchka.c = 2;
		break;
	case 2:
		Ruchka.c = 3;
		break;
	case 3:
		Ruchka.c = 1;
		break;
 	}
	}
}
