using UnityEngine;

public class khtmahoooo : MonoBehaviour {

	// Use this for initialization
	void Start ()
	{
		khtamhojaaa();
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}

	/// <summary>
	/// Calls Destroy with a five-second delay, so the object removes itself five seconds after the
	/// call, whether it is made from Start or by an outside caller.
	/// </summary>
	public void khtamhojaaa()
	{
		Destroy(gameObject, 5);
	}
}
