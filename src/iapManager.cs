using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// In-app purchases. nailart.BuYLevels asks it to buy one more level; a paid answer adds one to
/// the saved level count "count1" that nailart.Start reads.
/// </summary>
public class iapManager : MonoBehaviour
{
	static iapManager instance;

	public static iapManager Instance
	{
		get
		{
			if (instance == null)
			{
				GameObject manager = new GameObject("iapManager");
				instance = manager.AddComponent<iapManager>();
				DontDestroyOnLoad(manager);
			}
			return instance;
		}
	}
   
	// Use this for initialization
	void Start ()
	{
        
    }
	
	// Update is called once per frame
	void Update ()
	{
		
	}

	public void buylevel()
	{
		Billing.Store.Purchase("level", paid =>
		{
			if (paid)
			{
				PlayerPrefs.SetInt("count1", PlayerPrefs.GetInt("count1") + 1);
			}
			else
			{
				Debug.Log("Purchase did not go through; no level unlocked.");
			}
		});
	}
}
