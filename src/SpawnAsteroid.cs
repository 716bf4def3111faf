/*
 * Scatters 200 copies of the asteroid prefab at start, each at a random point within x -20 to 20
 * and y -15 to 15, with a random z rotation.
 */
using UnityEngine;

public class SpawnAsteroid : MonoBehaviour {
	public GameObject asteroid;
	private float randomX;
	private float randomY;
	public Quaternion AsteroidRotation = Quaternion.identity;
	private int randomRot;
	// Use this for initialization
	void Start ()
	{
		for (int i = 0; i < 200; i++)
		{
			randomX = Random.Range(-20.0f, 20.0f);
			randomY = Random.Range(-15.0f, 15.0f);
			randomRot = Random.Range(-180, 1800);
			AsteroidRotation.eulerAngles = new Vector3(0,0, randomRot);
			Instantiate(asteroid, new Vector3(randomX, randomY, 0), AsteroidRotation);
		}
	}
}
