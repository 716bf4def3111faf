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
			// Held, turns 90 * 5 = 450 degrees a second at any frame rate.
			rb.MoveRotation(rb.rotation + 90.0f * Time.deltaTime * 5);
		}
		if (Input.GetKey ("right"))
		{
			rb.MoveRotation(rb.rotation - 90.0f * Time.deltaTime * 5);
		}
	}
}
