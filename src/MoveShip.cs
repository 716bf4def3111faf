using UnityEngine;

public class MoveShip : MonoBehaviour {

	public Rigidbody2D rb;

	// Use this for initialization
	void Start () {
		rb = GetComponent<Rigidbody2D>();
	}
	
	// Update is called once per frame
	void Update () {

        if (Input.GetKey("up"))
        {
	        // Forward thrust stops adding at speed 10; reverse force has no such limit.
	        if (rb.velocity.magnitude < 10.0f)
	        {
		        rb.AddForce(transform.up * 2.0f);
	        }
        }
		if (Input.GetKey("down"))
        {
            rb.AddForce(transform.up * -1.0f);
        }

		if (Input.GetKey ("left"))
		{
			// At a 0.02 s fixed step, each frame held turns 90 * 0.02 * 5 = 9 degrees.
			rb.MoveRotation(rb.rotation + 90.0f * Time.fixedDeltaTime * 5);
		}
		if (Input.GetKey ("right"))
		{
			rb.MoveRotation(rb.rotation - 90.0f * Time.fixedDeltaTime * 5);
		}
	}
}
