/*
 * Keeps a rigidbody near the x -20 to 20, y -15 to 15 area by applying a force of 20 each frame
 * toward the area on every axis where this object is outside it.
 */
using UnityEngine;


public class boundries : MonoBehaviour {

	public GameObject player;
	public Vector3 playerPosition;
	public Rigidbody2D rb;

	void Update () {

		// With the object at x = 25, y = 0, only the x > 20 branch runs and the push is (-20, 0).
		playerPosition = transform.position;

		if (playerPosition.x < -20)
		{
			rb.AddForce(new Vector2(20.0f, 0));
		}
		if (playerPosition.x > 20)
		{
			rb.AddForce(new Vector2(-20.0f, 0));
		}
		if (playerPosition.y < -15)
		{
			rb.AddForce(new Vector2(0, 20.0f));
		}
		if (playerPosition.y > 15)
		{
			rb.AddForce(new Vector2(0, -20.0f));
		}
	}
}
