using UnityEngine;

public class VictimBall : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Called once per physics step
    void FixedUpdate()
    {
        Vector3 vector = new Vector3();
        vector.x = 0;
        vector.y = 0.5f;
        vector.z = 0; 
        // Adds an upward acceleration of 0.5, partly offsetting gravity so the ball drifts.
        GetComponent<Rigidbody>().AddForce(vector, ForceMode.Acceleration);
    }

    private void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.tag == "Player")
        {
            // Touching the player restarts the current level by reloading its scene.
            UnityEngine.SceneManagement.SceneManager.LoadScene(UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
        }
    }

}
