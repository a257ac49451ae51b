using UnityEngine;
using UnityEngine.SceneManagement;

public class Click : MonoBehaviour {
	public int SceneNum;

	void OnMouseDown () 
	{
 	// LoadScene completes after this frame, so the lines below still run here.
 	SceneManager.LoadScene(SceneNum); 

	//отключить скрипты что бы потом они не мешали 
	gameObject.GetComponent<Exit>().enabled = false; 
	gameObject.GetComponent<Zvuk>().enabled = false; 
	}
}
