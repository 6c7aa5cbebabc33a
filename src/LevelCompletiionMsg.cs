using UnityEngine;

public class LevelCompletiionMsg : MonoBehaviour
{
    protected int NextScene = 1;
    protected int CurScene;
    // Start is called before the first frame update
    void Start()
    {
        CurScene = UnityEngine.SceneManagement.SceneManager.GetActiveScene().buildIndex;
        NextScene = CurScene + 1;
    }

    // Called once per physics step
    void FixedUpdate()
    {
        Vector3 vector = new Vector3();
        vector.x = 1;
        vector.y = 0;
        vector.z = 0;
        // Acceleration mode adds 1 unit per second squared along x regardless of mass.
        GetComponent<Rigidbody>().AddForce(vector, ForceMode.Acceleration);   
    }

    private void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.tag == "Candy")
        {
            UnityEngine.SceneManagement.SceneManager.LoadScene(NextScene);
        }
    }

}
