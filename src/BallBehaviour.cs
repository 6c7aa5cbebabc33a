/*
 * Drives a Rigidbody ball from player input each frame: the horizontal axis sets x velocity while
 * y is kept and z is zeroed, Space adds an instant upward boost, and touching a "Game over" tagged
 * object only logs.
 */
using UnityEngine;

public class BallBehaviour : MonoBehaviour
{
    private float Hinput;
    private float Vinput;
    private bool jump;
    Vector3 vector;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        Hinput = Input.GetAxis("Horizontal");
        Vinput = Input.GetAxis("Vertical");

        // Axis values span -1 to 1, so x speed peaks at 2; reusing velocity.y lets falls and jumps
        // continue.
        GetComponent<Rigidbody>().velocity = new Vector3(Hinput*2, GetComponent<Rigidbody>().velocity.y, 0);

        if(Input.GetKeyDown(KeyCode.Space))
        {
            vector.x = 0;
            vector.y = 5;
            vector.z = 0;
            // VelocityChange ignores mass, adding 5 straight onto y velocity.
            GetComponent<Rigidbody>().AddForce(vector,ForceMode.VelocityChange);
        }
    }

    private void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.tag == "Game over")
        {
            Debug.Log("Game Over");
        }
    }
}
