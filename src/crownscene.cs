/*
 * Handles five crown slots. When a dragged crown enters the slot whose name pairs with it, that
 * slot's sprite is shown, the other four are hidden, a star effect plays and the shared count
 * rises, and the first placement of a visit reveals a message and back button. crownbtn activates
 * the crowns and backbtn leaves the scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class crownscene : MonoBehaviour
{
	/// <summary>
	/// Static, so the five slots share it; Start sets it back on each visit. The message and back
	/// button appear only when it is exactly 1, so only the first placement of a visit shows them.
	/// </summary>
	private static int count;

	public GameObject crown1;

	public GameObject crown2;

	public GameObject crown3;

	public GameObject crown4;

	public GameObject crown5;

	public GameObject text;

	public GameObject backbutton;

	private void Start()
	{
		count = 0;
	}

	private void Update()
	{
	}

	private void OnTriggerEnter2D(Collider2D Other)
	{
		// Each branch needs both names to pair up, as crown1 with slot crown1 (1), so a crown
		// touching another slot does nothing there. The slots hide each other's sprites, so only
		// the latest matching placement stays visible.
		if (Other.gameObject.name == "crown1" && gameObject.name == "crown1 (1)")
		{
			GameObject.Find("crown1 (1)").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("crown2 (1)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("crown3 (1)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("crown4 (1)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("crown5 (1)").GetComponent<SpriteRenderer>().enabled = false;
			// Every matching entry adds one, including the same crown entering its slot again.
			count++;
			GameObject.Find("VfxStarWide").GetComponent<ParticleSystem>().Play();
			Debug.Log("aaaa");
		}
		if (Other.gameObject.name == "crown2" && gameObject.name == "crown2 (1)")
		{
			GameObject.Find("crown2 (1)").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("crown1 (1)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("crown3 (1)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("crown4 (1)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("crown5 (1)").GetComponent<SpriteRenderer>().enabled = false;
			count++;
			GameObject.Find("VfxStarWide").GetComponent<ParticleSystem>().Play();
			Debug.Log("aaaa");
		}
		if (Other.gameObject.name == "crown3" && gameObject.name == "crown3 (1)")
		{
			GameObject.Find("crown3 (1)").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("crown2 (1)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("crown1 (1)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("crown4 (1)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("crown5 (1)").GetComponent<SpriteRenderer>().enabled = false;
			count++;
			GameObject.Find("VfxStarWide").GetComponent<ParticleSystem>().Play();
			Debug.Log("aaaa");
		}
		if (Other.gameObject.name == "crown4" && gameObject.name == "crown4 (1)")
		{
			GameObject.Find("crown4 (1)").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("crown2 (1)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("crown3 (1)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("crown1 (1)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("crown5 (1)").GetComponent<SpriteRenderer>().enabled = false;
			count++;
			GameObject.Find("VfxStarWide").GetComponent<ParticleSystem>().Play();
			Debug.Log("aaaa");
		}
		if (Other.gameObject.name == "crown5" && gameObject.name == "crown5 (1)")
		{
			GameObject.Find("crown5 (1)").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("crown2 (1)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("crown3 (1)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("crown4 (1)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("crown1 (1)").GetComponent<SpriteRenderer>().enabled = false;
			count++;
			GameObject.Find("VfxStarWide").GetComponent<ParticleSystem>().Play();
			Debug.Log("aaaa");
		}
		// This is also true for non-matching entries while count stays at 1, which just set both
		// objects active again.
		if (count == 1)
		{
			text.SetActive(true);
			backbutton.SetActive(true);
		}
	}

	public void crownbtn()
	{
		// Activates all five draggable crowns together. Each must be assigned in the Inspector, or
		// this throws.
		crown1.SetActive(true);
		crown2.SetActive(true);
		crown3.SetActive(true);
		crown4.SetActive(true);
		crown5.SetActive(true);
	}

	public void backbtn()
	{
		// The interstitial is requested before LoadScene. The scene is loaded by name, so Level
		// Selection must be in the build's scene list.
		ConsoliAds.Instance.ShowInterstitial(0);
		SceneManager.LoadScene("Level Selection");
	}
}
