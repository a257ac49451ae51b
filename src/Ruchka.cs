/*
 * Clicking shows only the vopros object picked by the static step c, which Clubki clicks advance;
 * when c equals Clubki.b, every vopros and ruchka are hidden and Exit and Win are shown.
 */
using UnityEngine;

public class Ruchka : MonoBehaviour {
	public GameObject vopros1, vopros2, vopros3, ruchka, Exit, Win;

    /// <summary>
    /// Static, so its value survives scene loads; it starts at 1.
    /// </summary>
    public static int c=1;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	void OnMouseDown () {

	switch (c)
	{
		case 1:
		vopros1.SetActiveRecursively( true);
		vopros2.SetActiveRecursively( false);
		vopros3.SetActiveRecursively( false);
		break;
		
		case 2:
	
		vopros2.SetActiveRecursively( true);
		vopros1.SetActiveRecursively( false);
		vopros3.SetActiveRecursively( false);
		break;
		
		case 3:
		vopros3.SetActiveRecursively( true);
		vopros2.SetActiveRecursively( false);
		vopros1.SetActiveRecursively( false);
		break;
	}
	
	// For example, with c and Clubki.b both 2, vopros2 is shown and then hidden again.
	if(c == Clubki.b)
	{
 		vopros3.SetActiveRecursively( false);
		vopros2.SetActiveRecursively( false);
		vopros1.SetActiveRecursively( false); 
		ruchka.SetActiveRecursively( false);
		Exit.SetActiveRecursively( true);
		Win.SetActiveRecursively( true);		
		}

	}
}
