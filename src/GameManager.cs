using UnityEngine;

/// <summary>
/// Holds the vehicle chosen for painting (0 truck, 1 dog car, 2 jeep, 3 mini, 4 police car). The
/// game makes it the first time it is asked for and keeps it across scene loads.
/// </summary>
public class GameManager : MonoBehaviour
{
    static GameManager instance;

    public int selectioncar;

    public static GameManager Instance
    {
        get
        {
            if (instance == null)
            {
                GameObject manager = new GameObject("GameManager");
                instance = manager.AddComponent<GameManager>();
                DontDestroyOnLoad(manager);
            }
            return instance;
        }
    }
}
