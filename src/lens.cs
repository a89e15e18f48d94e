/*
 * Runs a five-option lens picker from button handlers. lensiconbtn slides five objects, found by
 * name, into a column. Five near-identical grid handlers each show exactly one of five sprites,
 * push the same column further right and start a coroutine that swaps two scene roots three
 * seconds later. Every handler first plays the same particle system. GameObject.Find only returns
 * active objects and runs on every call, so each named object must be active when a handler fires,
 * or the chained GetComponent call throws. The two inspector fields are read only by the
 * coroutine.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class lens : MonoBehaviour {
	/// <summary>
	/// Scene root that scenechange deactivates once a lens is picked. It must be assigned in the
	/// inspector, because the coroutine uses it without a null check.
	/// </summary>
	public GameObject lensscene;
    /// <summary>
    /// Object that scenechange activates in place of lensscene. It also needs an inspector
    /// assignment.
    /// </summary>
    public GameObject eyeshade;
    // Use this for initialization
    void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	/// <summary>
	/// Slides the five Eyelenscolor objects to local x = 4.06, each keeping its own y (1.3 down to
	/// -2.49), so they line up in a column. Durations rise by 0.25 s per object (2, 2.25, 2.5,
	/// 2.75, 3 s), so with the bouncing ease they settle one after another from top to bottom. The
	/// last one settles 3 s after the press.
	/// </summary>
	public void lensiconbtn()
	{
		GameObject.Find ("VfxStarsFourPointsColor").GetComponent<ParticleSystem> ().Play ();
		iTween.MoveTo (GameObject.Find ("Eyelenscolor1"), iTween.Hash ("position", new Vector3 (4.06f,1.3f,0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		iTween.MoveTo (GameObject.Find ("Eyelenscolor2"), iTween.Hash ("position", new Vector3 (4.06f,0.33f,0f), "time", 2.25f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		iTween.MoveTo (GameObject.Find ("Eyelenscolor3"), iTween.Hash ("position", new Vector3 (4.06f, -0.56f,0f), "time", 2.5f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		iTween.MoveTo (GameObject.Find ("Eyelenscolor4"), iTween.Hash ("position", new Vector3 (4.06f, -1.58f,0f), "time", 2.75f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		iTween.MoveTo (GameObject.Find ("Eyelenscolor5"), iTween.Hash ("position", new Vector3 (4.06f, -2.49f,0f), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
	}
	/// <summary>
	/// Option 1 enables only Eyelens1's sprite and disables the other four, so exactly one sprite
	/// is visible whatever was shown before. It then moves the column on to x = 6.67 and starts the
	/// delayed swap.
	/// </summary>
	public void lensgridbtn1()
	{
		GameObject.Find ("VfxStarsFourPointsColor").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("Eyelens1").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("Eyelens2").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("Eyelens3").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("Eyelens4").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("Eyelens5").GetComponent<SpriteRenderer> ().enabled = false;
		// Uses the same y values and durations as lensiconbtn and only changes x from 4.06 to
		// 6.67. If lensiconbtn ran first, the column shifts right by 2.61 units; if not, the
		// objects travel from wherever they currently sit.
		iTween.MoveTo (GameObject.Find ("Eyelenscolor1"), iTween.Hash ("position", new Vector3 (6.67f,1.3f,0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		iTween.MoveTo (GameObject.Find ("Eyelenscolor2"), iTween.Hash ("position", new Vector3 (6.67f,0.33f,0f), "time", 2.25f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		iTween.MoveTo (GameObject.Find ("Eyelenscolor3"), iTween.Hash ("position", new Vector3 (6.67f, -0.56f,0f), "time", 2.5f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		iTween.MoveTo (GameObject.Find ("Eyelenscolor4"), iTween.Hash ("position", new Vector3 (6.67f, -1.58f,0f), "time", 2.75f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		iTween.MoveTo (GameObject.Find ("Eyelenscolor5"), iTween.Hash ("position", new Vector3 (6.67f, -2.49f,0f), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		// The coroutine waits 3 s, the length of the longest tween above, so the swap lands as the
		// last object settles. Each press starts its own coroutine, so pressing several grid
		// buttons within three seconds queues several swaps. The repeated SetActive calls change
		// nothing after the first.
		StartCoroutine(scenechange());
	}
	/// <summary>
	/// Option 2 runs the same steps as lensgridbtn1, with Eyelens2 as the only sprite left enabled.
	/// </summary>
	public void lensgridbtn2()
	{
		GameObject.Find ("VfxStarsFourPointsColor").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("Eyelens2").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("Eyelens1").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("Eyelens3").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("Eyelens4").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("Eyelens5").GetComponent<SpriteRenderer> ().enabled = false;
 		iTween.MoveTo (GameObject.Find ("Eyelenscolor1"), iTween.Hash ("position", new Vector3 (6.67f,1.3f,0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		iTween.MoveTo (GameObject.Find ("Eyelenscolor2"), iTween.Hash ("position", new Vector3 (6.67f,0.33f,0f), "time", 2.25f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		iTween.MoveTo (GameObject.Find ("Eyelenscolor3"), iTween.Hash ("position", new Vector3 (6.67f, -0.56f,0f), "time", 2.5f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		iTween.MoveTo (GameObject.Find ("Eyelenscolor4"), iTween.Hash ("position", new Vector3 (6.67f, -1.58f,0f), "time", 2.75f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		iTween.MoveTo (GameObject.Find ("Eyelenscolor5"), iTween.Hash ("position", new Vector3 (6.67f, -2.49f,0f), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		StartCoroutine(scenechange());
	}
	/// <summary>
	/// Option 3 runs the same steps as lensgridbtn1, with Eyelens3 as the only sprite left enabled.
	/// </summary>
	public void lensgridbtn3()
	{
		GameObject.Find ("VfxStarsFourPointsColor").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("Eyelens3").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("Eyelens2").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("Eyelens1").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("Eyelens4").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("Eyelens5").GetComponent<SpriteRenderer> ().enabled = false;
		iTween.MoveTo (GameObject.Find ("Eyelenscolor1"), iTween.Hash ("position", new Vector3 (6.67f,1.3f,0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		iTween.MoveTo (GameObject.Find ("Eyelenscolor2"), iTween.Hash ("position", new Vector3 (6.67f,0.33f,0f), "time", 2.25f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		iTween.MoveTo (GameObject.Find ("Eyelenscolor3"), iTween.Hash ("position", new Vector3 (6.67f, -0.56f,0f), "time", 2.5f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		iTween.MoveTo (GameObject.Find ("Eyelenscolor4"), iTween.Hash ("position", new Vector3 (6.67f, -1.58f,0f), "time", 2.75f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		iTween.MoveTo (GameObject.Find ("Eyelenscolor5"), iTween.Hash ("position", new Vector3 (6.67f, -2.49f,0f), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		StartCoroutine(scenechange());
	}
	/// <summary>
	/// Option 4 runs the same steps as lensgridbtn1, with Eyelens4 as the only sprite left enabled.
	/// </summary>
	public void lensgridbtn4()
	{
		GameObject.Find ("VfxStarsFourPointsColor").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("Eyelens4").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("Eyelens2").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("Eyelens3").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("Eyelens1").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("Eyelens5").GetComponent<SpriteRenderer> ().enabled = false;
		iTween.MoveTo (GameObject.Find ("Eyelenscolor1"), iTween.Hash ("position", new Vector3 (6.67f,1.3f,0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		iTween.MoveTo (GameObject.Find ("Eyelenscolor2"), iTween.Hash ("position", new Vector3 (6.67f,0.33f,0f), "time", 2.25f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		iTween.MoveTo (GameObject.Find ("Eyelenscolor3"), iTween.Hash ("position", new Vector3 (6.67f, -0.56f,0f), "time", 2.5f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		iTween.MoveTo (GameObject.Find ("Eyelenscolor4"), iTween.Hash ("position", new Vector3 (6.67f, -1.58f,0f), "time", 2.75f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		iTween.MoveTo (GameObject.Find ("Eyelenscolor5"), iTween.Hash ("position", new Vector3 (6.67f, -2.49f,0f), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		StartCoroutine(scenechange());
	}
	/// <summary>
	/// Option 5 runs the same steps as lensgridbtn1, with Eyelens5 as the only sprite left enabled.
	/// </summary>
	public void lensgridbtn5()
	{
		GameObject.Find ("VfxStarsFourPointsColor").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("Eyelens5").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("Eyelens2").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("Eyelens3").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("Eyelens4").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("Eyelens1").GetComponent<SpriteRenderer> ().enabled = false;
		iTween.MoveTo (GameObject.Find ("Eyelenscolor1"), iTween.Hash ("position", new Vector3 (6.67f,1.3f,0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		iTween.MoveTo (GameObject.Find ("Eyelenscolor2"), iTween.Hash ("position", new Vector3 (6.67f,0.33f,0f), "time", 2.25f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		iTween.MoveTo (GameObject.Find ("Eyelenscolor3"), iTween.Hash ("position", new Vector3 (6.67f, -0.56f,0f), "time", 2.5f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		iTween.MoveTo (GameObject.Find ("Eyelenscolor4"), iTween.Hash ("position", new Vector3 (6.67f, -1.58f,0f), "time", 2.75f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		iTween.MoveTo (GameObject.Find ("Eyelenscolor5"), iTween.Hash ("position", new Vector3 (6.67f, -2.49f,0f), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		StartCoroutine(scenechange());
	}
	/// <summary>
	/// WaitForSeconds counts scaled game time, so with Time.timeScale at 0 the swap never happens.
	/// After the wait, eyeshade is shown and lensscene hidden within the same frame.
	/// </summary>
	IEnumerator scenechange()
	{
		yield return new WaitForSeconds (3f);
		eyeshade.SetActive (true);
		lensscene.SetActive (false);
	}
}
