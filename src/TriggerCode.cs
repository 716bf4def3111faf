/*
 * Moves this trigger to a random point in the same x -20 to 20, y -15 to 15 area at start, then
 * loads scene scenenum when a Player-tagged collider enters.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;

public class TriggerCode : MonoBehaviour {
	public int scenenum;
	private float xSpawn;
	private float ySpawn;

	void Start ()
	{
		xSpawn = Random.Range(-20.0f, 20.0f);
		ySpawn = Random.Range(-15.0f, 15.0f);
		transform.position = new Vector3(xSpawn, ySpawn, 0);
	}

	private void OnTriggerEnter2D(Collider2D collider)
	{
		if(collider.gameObject.tag == "Player")
		{
			SceneManager.LoadScene(scenenum);
		}
	}
}
