using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class iapManager1 : MonoBehaviour
{
   
	// Use this for initialization
	void Start ()
	{
        
    }
	
	// Update is called once per frame
	void Update ()
	{
		
	}
}
