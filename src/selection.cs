using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The selection scene's script. Each vehicle's button calls selectcar with that vehicle's number
/// (0 truck, 1 dog car, 2 jeep, 3 mini, 4 police car), which the painting scene shows.
/// </summary>
public class selection : MonoBehaviour
{
    public void selectcar(int car)
    {
        GameManager.Instance.selectioncar = car;
        SceneManager.LoadScene("decorate scene");
    }
}
