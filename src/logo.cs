using UnityEngine;

public class logo : MonoBehaviour {

	public GameObject player;
	private Transform playerPosition;

	// Use this for initialization
	void Start ()
	{
	}
	
	// Update is called once per frame
	void Update ()
    {
	}
}
