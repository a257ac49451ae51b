/*
 * Finds, or instantiates from Resources, an object named lvlsound and keeps it alive across scene
 * loads.
 */
using UnityEngine;

public class SoundCheck : MonoBehaviour {
	
	void Start () {
		GameObject gameObj = GameObject.Find("lvlsound");
		if(gameObj == null)
		{ 
			gameObj = (GameObject)Instantiate(Resources.Load("lvlsound"));
			gameObj.name = "lvlsound";
		}
		
		DontDestroyOnLoad(gameObj);
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
	
}
