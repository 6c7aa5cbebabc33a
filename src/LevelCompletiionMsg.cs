using UnityEngine;

public class LevelCompletiionMsg : MonoBehaviour
{
    protected int NextScene = 1;
    protected int CurScene;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        Vector3 vector = new Vector3();
        vector.x = System.Convert.ToSingle(1);
        vector.y = 0;
        vector.z = 0;
        // Acceleration mode adds 1 unit per second squared along x regardless of mass, but it is
        // applied per rendered frame, so the push varies with frame rate.
        GetComponent<Rigidbody>().AddForce(vector, ForceMode.Acceleration);   
    }

    private void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.tag == "Candy")
        {
            // Always loads build index 1, whatever the current scene is.
            UnityEngine.SceneManagement.SceneManager.LoadScene(NextScene);
        }
    }

}
