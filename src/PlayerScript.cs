/*
 * Turns axis input into a velocity scaled per axis by speed, computed in Update and applied to the
 * Rigidbody2D in FixedUpdate.
 */
using UnityEngine;

public class PlayerScript : MonoBehaviour 
{
	public Vector2 speed = new Vector2(50, 50);
	private Vector2 movement;
    void Update() 
	{
        float inputX = Input.GetAxis("Horizontal");
        float inputY = Input.GetAxis("Vertical");
 
        movement = new Vector2(speed.x * inputX, speed.y*inputY);
    }
 
    void FixedUpdate() 
	{
        GetComponent<Rigidbody2D>().velocity = movement;
    }
}
