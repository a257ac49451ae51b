/*
 * Holding Escape destroys Igrok and Zvuk, then loads scene index 0.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Exit : MonoBehaviour {
	public GameObject Igrok, Zvuk;

	void Update () 
	{
	if (Input.GetKey("escape"))
	{
	Destroy(Igrok);
	Destroy(Zvuk);
 	SceneManager.LoadScene(0);
	}
 	}
	
}
