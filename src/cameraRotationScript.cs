using UnityEngine;

public class cameraRotationScript : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Turns 5 degrees per second around Y regardless of frame rate, one full turn every 72
        // seconds.
        gameObject.transform.Rotate(0f, 5f * Time.deltaTime, 0f);
    }
}
