using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class PrincesDirtyScene : MonoBehaviour {

	public GameObject next;
	// Use this for initialization
	void Start () {
	
	StartCoroutine(nextbuttonshow());
	
	}
	
	/// <summary>
	/// Shows the next button 2 s after the scene starts.
	/// </summary>
	IEnumerator nextbuttonshow()
	{
		yield return new WaitForSeconds(2);
		next.SetActive(true);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Asks for the interstitial, then loads the spa scene right away without waiting for the ad to
	/// close.
	/// </summary>
	public void nextbutton()
	{
		ConsoliAds.Instance.ShowInterstitial(0);
		SceneManager.LoadScene("spasaloontreatmentScene");
	}
}
