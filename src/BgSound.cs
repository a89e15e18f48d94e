using UnityEngine;

public class BgSound : MonoBehaviour

{
    static BgSound instance;

    // Start is called before the first frame update
    void Start()
    {
        // A copy from the scene loaded again gives way to the player already kept.
        if (instance != null) { Destroy(gameObject); return; }
        instance = this;
        // Survives scene loads so the music keeps playing between scenes.
        DontDestroyOnLoad(gameObject);
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
