/*
 * Each physics step, feeds the horizontal input's magnitude to the Animator's Speed parameter and
 * flips the object to face the input direction, without moving it.
 */
using UnityEngine;

public class CharacterControllerScript : MonoBehaviour 
{
	public float maxSpeed = 10f;
	public bool isFacingRight = true;
	private Animator anim;
	
    void Start()
    {
        anim = GetComponent<Animator>();
    }

    void FixedUpdate ()
    {
        float move = Input.GetAxis ("Horizontal");

        anim.SetFloat ("Speed", Mathf.Abs (move));

        // Zero input leaves the facing unchanged.
        if (move > 0 && !isFacingRight)
            {Flip ();}
        else if (move < 0 && isFacingRight)
            {Flip ();}
    }
   
	
	private void Flip ()
	{
		isFacingRight = !isFacingRight;
		Vector3 theScale = transform.localScale;
		theScale.x *= -1;
		transform.localScale = theScale;
	}
}
