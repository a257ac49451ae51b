/*
 * On click, activates lupPred1 to lupPred4 and deactivates lupPred5 to lupPred8 and lup, switching
 * which set of assigned objects is visible.
 */
using UnityEngine;

public class Invent : MonoBehaviour {
	public GameObject lupPred1, lupPred2, lupPred3, lupPred4, lupPred5, lupPred6, lupPred7, lupPred8, lup;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
		/// <summary>
		/// Every click sets the same states, so repeated clicks change nothing further.
		/// </summary>
		void OnMouseDown () {
		lupPred1.SetActiveRecursively( true);
		lupPred2.SetActiveRecursively( true);
		lupPred3.SetActiveRecursively(true);
		lupPred4.SetActiveRecursively( true);
		
		lupPred5.SetActiveRecursively( false);
		lupPred6.SetActiveRecursively( false);
		lupPred7.SetActiveRecursively( false);
		lupPred8.SetActiveRecursively( false);

		lup.SetActiveRecursively( false);
	}
}
