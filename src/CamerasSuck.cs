using UnityEngine;

public class CamerasSuck : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        // Forces world rotation back to zero every frame, even under a rotating parent.
        transform.eulerAngles = new Vector3(0, 0, 0);
    }
}
