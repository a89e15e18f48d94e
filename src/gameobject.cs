using UnityEngine;
using UnityEngine.SceneManagement;

public class gameobject : MonoBehaviour
{

    // Use this for initialization
    void Awake()
    {

    }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    public void playbutton()
    {
        // Looks the audio object up by name on each press, so a scene without an object named
        // "button-click" carrying an AudioSource throws here and the scene change below never
        // runs.
        GameObject.Find("button-click").GetComponent<AudioSource>().Play();
        SceneManager.LoadScene("selection scene");

    }
}
