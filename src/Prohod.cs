using UnityEngine;
using UnityEngine.SceneManagement;

public class Prohod : MonoBehaviour {
	public int SceneNum1, SceneNum2;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	
	void OnMouseDown () 
	{
 		// SceneNum1 loads only when Cluchi.b is 3; every other value loads SceneNum2.
 		if (Cluchi.b == 3)
		{
			SceneManager.LoadScene( SceneNum1);		
		}
		
		else SceneManager.LoadScene(SceneNum2);
 	}
}
