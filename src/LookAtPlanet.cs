using UnityEngine;

public class LookAtPlanet : MonoBehaviour
{
    public Transform planet;
    private float x;
    private float y;
    private Vector3 difference;
    private float angle;

    // Update is called once per frame
    void Update()
    {
	    // Offset from the planet to this object; the z angle is its direction.
	    y= transform.position.y - planet.transform.position.y;
	    x= transform.position.x - planet.transform.position.x;

	    angle = Mathf.Atan2(y, x) * Mathf.Rad2Deg;

        transform.eulerAngles = new Vector3(0.0f, 0.0f, angle);
    }
}
