using UnityEngine;

public class BgSound : MonoBehaviour

{
    // Start is called before the first frame update
    void Start()
    {
        // Survives scene loads so the music keeps playing between scenes.
        DontDestroyOnLoad(gameObject);
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
