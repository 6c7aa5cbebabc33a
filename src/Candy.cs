using UnityEngine;

public class Candy : MonoBehaviour
{
    public AudioSource sound;
        // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // The AudioSource is looked up again every frame; Play runs just before the reload.
        sound = GetComponent<AudioSource>();
    }

    private void OnCollisionEnter(Collision collision)
    {
        string name = UnityEngine.SceneManagement.SceneManager.GetActiveScene().name;
        if (collision.gameObject.tag == "Floor")
        {
            sound.Play();
            // Reloads the same scene by name, restarting the current level.
            UnityEngine.SceneManagement.SceneManager.LoadScene(name);
        }
    }

}
