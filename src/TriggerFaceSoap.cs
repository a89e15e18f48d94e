/*
 * Runs a face-washing sequence in response to 2D trigger entries from dragged tools. A gel raises
 * the alpha of three soap sprites and a shower lowers it, while Update watches that alpha and
 * slides the matching tool panels into view. A towel clears the dirt and, after a delay,
 * re-enables seven pimple colliders. Each pimple touched by the object named Tuser lowers the
 * shared count, and reaching zero brings in the next panel. A mask brush starts animations and,
 * after a delay, slides cucumbers and the next button in, while ColObj holds the last tool that
 * entered so Update and Towel can hide it.
 */
using System.Collections;
using UnityEngine;

public class TriggerFaceSoap : MonoBehaviour
{
	/// <summary>
	/// Static, so it is shared by the face and the pimples; Start sets it back on each visit.
	/// </summary>
	public static int count = 7;

	public GameObject SoapImg;

	public GameObject SoapImg1;

	public GameObject SoapImg2;

	/// <summary>
	/// Shared alpha of the three soap sprites, changed in steps of 0.2 by triggers; Update reads it
	/// to decide when soaping or rinsing is done. Example: starting from 0.01, five gel entries
	/// give about 1.01.
	/// </summary>
	public float ColorAdd;

	/// <summary>
	/// Last tool that entered a trigger. Update and Towel deactivate it, which relies on a trigger
	/// having set it before either alpha threshold is reached.
	/// </summary>
	public GameObject ColObj;

	public ParticleSystem WAter;

	public GameObject mask;

	private void Start()
	{
		count = 7;
		// A small positive start keeps Update out of both branches until a trigger changes the
		// alpha.
		ColorAdd = 0.01f;
		SoapImg.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, ColorAdd);
		SoapImg1.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, ColorAdd);
		SoapImg2.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, ColorAdd);
	}

	private void Update()
	{
		// While the alpha stays at or above 1, this branch runs every frame and issues the same
		// moves again, until shower entries bring it back under 1.
		if (ColorAdd >= 1f)
		{
			ColObj.SetActive(false);
			iTween.MoveTo(GameObject.Find("grid_facewash"), iTween.Hash("position", new Vector3(5.67f, 1.72f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
			iTween.MoveTo(GameObject.Find("grid_shower"), iTween.Hash("position", new Vector3(2.65f, 1.72f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		}
		else if (ColorAdd <= 0f)
		{
			ColObj.SetActive(false);
			// A small positive value leaves the zero-or-below range, so the rinse branch runs only
			// once. From about 1.01, six shower entries are needed, and the sixth gives about
			// -0.19.
			ColorAdd = 0.001f;
			WAter.Play();
			Debug.Log("partocle played");
			iTween.MoveTo(GameObject.Find("grid_shower"), iTween.Hash("position", new Vector3(5.67f, 1.72f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
			iTween.MoveTo(GameObject.Find("grid_Towel"), iTween.Hash("position", new Vector3(2.65f, 1.72f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		}
	}

	private void OnTriggerEnter2D(Collider2D Col)
	{
		if (Col.gameObject.name == "FAceGelToDrag")
		{
			ColObj = Col.gameObject;
			// There is no cap, so gel entries past 1 push the alpha higher and rinsing then needs
			// more shower entries to reach zero.
			ColorAdd += 0.2f;
			SoapImg.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, ColorAdd);
			SoapImg1.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, ColorAdd);
			SoapImg2.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, ColorAdd);
		}
		else if (Col.gameObject.name == "shower")
		{
			ColObj = Col.gameObject;
			ColorAdd -= 0.2f;
			SoapImg.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, ColorAdd);
			SoapImg1.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, ColorAdd);
			SoapImg2.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, ColorAdd);
		}
		else if (Col.gameObject.name == "Towel")
		{
			ColObj = Col.gameObject;
			GameObject.Find("dirt1").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("WaterDrop_Particle").GetComponent<ParticleSystem>().Stop();
			GameObject.Find("VfxBrightStars").GetComponent<ParticleSystem>().Play();
			// The sparkle effect and dirt removal happen at once, while Towel waits before hiding
			// the towel and moving the panels.
			StartCoroutine(Towel());
		}
		// tag is this object's own tag, so each pimple instance only acts in its own branch.
		// Disabling that pimple's collider keeps it from being counted again until Towel
		// re-enables it.
		if (Col.gameObject.name == "Tuser" && tag == "pimple")
		{
			ColObj = Col.gameObject;
			GameObject.Find("pimpl").GetComponent<Animator>().enabled = true;
			GameObject.Find("pimpl").GetComponent<BoxCollider2D>().enabled = false;
			count--;
			Debug.Log(count);
		}
		if (Col.gameObject.name == "Tuser" && tag == "pimple1")
		{
			ColObj = Col.gameObject;
			GameObject.Find("pimpl (1)").GetComponent<Animator>().enabled = true;
			GameObject.Find("pimpl (1)").GetComponent<BoxCollider2D>().enabled = false;
			count--;
			Debug.Log(count);
		}
		if (Col.gameObject.name == "Tuser" && tag == "pimple2")
		{
			ColObj = Col.gameObject;
			GameObject.Find("pimpl (2)").GetComponent<Animator>().enabled = true;
			GameObject.Find("pimpl (2)").GetComponent<BoxCollider2D>().enabled = false;
			count--;
			Debug.Log(count);
		}
		if (Col.gameObject.name == "Tuser" && tag == "pimple3")
		{
			ColObj = Col.gameObject;
			GameObject.Find("pimpl (3)").GetComponent<Animator>().enabled = true;
			GameObject.Find("pimpl (3)").GetComponent<BoxCollider2D>().enabled = false;
			count--;
			Debug.Log(count);
		}
		if (Col.gameObject.name == "Tuser" && tag == "pimple4")
		{
			ColObj = Col.gameObject;
			GameObject.Find("pimpl (4)").GetComponent<Animator>().enabled = true;
			GameObject.Find("pimpl (4)").GetComponent<BoxCollider2D>().enabled = false;
			count--;
			Debug.Log(count);
		}
		if (Col.gameObject.name == "Tuser" && tag == "pimple5")
		{
			ColObj = Col.gameObject;
			GameObject.Find("pimpl (5)").GetComponent<Animator>().enabled = true;
			GameObject.Find("pimpl (5)").GetComponent<BoxCollider2D>().enabled = false;
			count--;
			Debug.Log(count);
		}
		if (Col.gameObject.name == "Tuser" && tag == "pimple6")
		{
			ColObj = Col.gameObject;
			GameObject.Find("pimpl (6)").GetComponent<Animator>().enabled = true;
			GameObject.Find("pimpl (6)").GetComponent<BoxCollider2D>().enabled = false;
			count--;
			Debug.Log(count);
		}
		// Checked on every trigger entry, not only pimple hits, so once count is 0 any later entry
		// on any instance plays these moves again. Seven tagged pimples take it from 7 to 0.
		if (count == 0)
		{
			iTween.MoveTo(GameObject.Find("Tuser"), iTween.Hash("position", new Vector3(7.2f, -3.56f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
			iTween.MoveTo(GameObject.Find("grid_Tuser"), iTween.Hash("position", new Vector3(7.2f, -3.56f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
			iTween.MoveTo(GameObject.Find("grid_carem"), iTween.Hash("position", new Vector3(2.96f, 0.8395281f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
			GameObject.Find("VfxBrightStars").GetComponent<ParticleSystem>().Play();
		}
		if (Col.gameObject.name == "apply-mask-brush-pink")
		{
			ColObj = Col.gameObject;
			GameObject.Find("mask-layer").GetComponent<Animator>().enabled = true;
			GameObject.Find("apply-mask-brush-pink").GetComponent<Animator>().enabled = true;
			StartCoroutine(cucumber());
		}
	}

	private IEnumerator Towel()
	{
		yield return new WaitForSeconds(2f);
		// ColObj is whatever entered last, which may no longer be the towel if another tool
		// entered during the wait.
		ColObj.SetActive(false);
		iTween.MoveTo(GameObject.Find("grid_Towel"), iTween.Hash("position", new Vector3(5.67f, 1.72f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		iTween.MoveTo(GameObject.Find("grid_Tuser"), iTween.Hash("position", new Vector3(2.65f, 1.72f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		// Enabling all seven colliders here makes the pimples touchable only after the towel step.
		// GameObject.Find returns only active objects, so each pimple must be active at this
		// point.
		GameObject.Find("pimpl").GetComponent<BoxCollider2D>().enabled = true;
		GameObject.Find("pimpl (1)").GetComponent<BoxCollider2D>().enabled = true;
		GameObject.Find("pimpl (2)").GetComponent<BoxCollider2D>().enabled = true;
		GameObject.Find("pimpl (3)").GetComponent<BoxCollider2D>().enabled = true;
		GameObject.Find("pimpl (4)").GetComponent<BoxCollider2D>().enabled = true;
		GameObject.Find("pimpl (5)").GetComponent<BoxCollider2D>().enabled = true;
		GameObject.Find("pimpl (6)").GetComponent<BoxCollider2D>().enabled = true;
	}

	private IEnumerator cucumber()
	{
		yield return new WaitForSeconds(3f);
		iTween.MoveTo(GameObject.Find("cucumber"), iTween.Hash("position", new Vector3(0.81f, 1.01f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		iTween.MoveTo(GameObject.Find("cucumber (1)"), iTween.Hash("position", new Vector3(-1.37f, 0.85f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		iTween.MoveTo(GameObject.Find("caream"), iTween.Hash("position", new Vector3(-6.02f, 0.89f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		iTween.MoveTo(GameObject.Find("grid_carem"), iTween.Hash("position", new Vector3(5.71f, 0.8395281f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		// The next button moves over 8 seconds, four times as long as the other moves, so it
		// settles last.
		iTween.MoveTo(GameObject.Find("next-button"), iTween.Hash("position", new Vector3(-2.48f, -1.96f, 0f), "time", 8f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
	}
}
