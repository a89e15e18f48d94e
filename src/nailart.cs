/*
 * Handles one scene component's selection and unlock behaviour. On start it reads the saved
 * integer under "count1", hides that many entries of lockImages and enables the tk2dButton on the
 * object named "texture". When another 2D collider named textureN (N from 1 to 5) enters this
 * object's trigger, and this object is itself named "textureN (k)", the sprite "textureN (k)" is
 * shown and the other four sprites of group k are hidden, so each group shows one choice at a
 * time. texturebtn swaps the five germ objects for the five texture objects, and BuYLevels starts
 * a purchase through iapManager when the saved "count1" string reads "no".
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every lookup goes through GameObject.Find with exact names at call time, so the scene must
/// contain active objects named "texture", "Art-copy" and "texture1 (1)" through "texture5 (5)";
/// Find returns null otherwise and the chained GetComponent call throws.
/// </summary>
public class nailart : MonoBehaviour
{
	/// <summary>
	/// The five texture and five germ references are set outside this code; texturebtn activates
	/// the textures and deactivates the germs, and an unassigned field throws there.
	/// </summary>
	public GameObject texture1;

	public GameObject texture2;

	public GameObject texture3;

	public GameObject texture4;

	public GameObject texture5;

	public GameObject germ1;

	public GameObject germ2;

	public GameObject germ3;

	public GameObject germ4;

	public GameObject germ5;

	/// <summary>
	/// Indexed from 0 by Start, so it needs at least as many entries as the saved "count1" value,
	/// or lockImages[i] throws IndexOutOfRangeException.
	/// </summary>
	public GameObject[] lockImages;

	private void Start()
	{
		// GetInt returns 0 when the key is missing, so the loop body never runs then. Example: a
		// saved 3 hides lockImages[0], [1] and [2] and leaves the rest visible.
		int unlockedCount = PlayerPrefs.GetInt("count1");
		for (int i = 0; i < unlockedCount; i++)
		{
			Debug.Log("rrrr");
			lockImages[i].SetActive(false);
			// Looked up again on each pass with the same result, so after the first pass the later
			// passes change nothing; with a count of 0 the button keeps whatever enabled state it
			// already had.
			GameObject.Find("texture").GetComponent<tk2dButton>().enabled = true;
		}
	}

	private void Update()
	{
	}

	/// <summary>
	/// Unity calls this when another 2D collider enters this object's trigger. Two names must line
	/// up: the other object's name picks the texture number N, and this object's own name picks the
	/// group k. For example, an object named "texture3" entering "texture3 (2)" shows "texture3
	/// (2)" and hides texture1, 2, 4 and 5 of group 2. If "texture2" enters "texture1 (1)", no
	/// branch matches and nothing changes. Groups other than k are never touched.
	/// </summary>
	private void OnTriggerEnter2D(Collider2D Other)
	{
		// Inside each N branch, the five name checks compare for equality, so at most one of them
		// can match for a given object.
		if (Other.gameObject.name == "texture1")
		{
			if (gameObject.name == "texture1 (1)")
			{
				// Only the SpriteRenderer is switched, not the GameObject. The hidden siblings
				// stay active, so GameObject.Find, which skips inactive objects, can still locate
				// them on a later selection. If they were deactivated instead, those Find calls
				// would return null and throw.
				GameObject.Find("texture1 (1)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("texture2 (1)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture3 (1)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture4 (1)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture5 (1)").GetComponent<SpriteRenderer>().enabled = false;
				// Logs the same marker in every branch, once per successful selection.
				Debug.Log("aaaa");
			}
			if (gameObject.name == "texture1 (2)")
			{
				GameObject.Find("texture1 (2)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("texture2 (2)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture3 (2)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture4 (2)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture5 (2)").GetComponent<SpriteRenderer>().enabled = false;
				Debug.Log("aaaa");
			}
			if (gameObject.name == "texture1 (3)")
			{
				GameObject.Find("texture1 (3)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("texture2 (3)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture3 (3)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture4 (3)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture5 (3)").GetComponent<SpriteRenderer>().enabled = false;
				Debug.Log("aaaa");
			}
			if (gameObject.name == "texture1 (4)")
			{
				GameObject.Find("texture1 (4)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("texture2 (4)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture3 (4)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture4 (4)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture5 (4)").GetComponent<SpriteRenderer>().enabled = false;
				Debug.Log("aaaa");
			}
			if (gameObject.name == "texture1 (5)")
			{
				GameObject.Find("texture1 (5)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("texture2 (5)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture3 (5)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture4 (5)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture5 (5)").GetComponent<SpriteRenderer>().enabled = false;
				Debug.Log("aaaa");
			}
		}
		// Same pattern for texture2: the matching sprite of group k is enabled and the other four
		// sprites of that group are disabled. The disable calls are listed in a different order
		// here, with the same final state.
		if (Other.gameObject.name == "texture2")
		{
			if (gameObject.name == "texture2 (1)")
			{
				GameObject.Find("texture2 (1)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("texture1 (1)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture5 (1)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture3 (1)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture4 (1)").GetComponent<SpriteRenderer>().enabled = false;
				Debug.Log("aaaa");
			}
			if (gameObject.name == "texture2 (2)")
			{
				GameObject.Find("texture2 (2)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("texture1 (2)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture3 (2)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture4 (2)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture5 (2)").GetComponent<SpriteRenderer>().enabled = false;
				Debug.Log("aaaa");
			}
			if (gameObject.name == "texture2 (3)")
			{
				GameObject.Find("texture2 (3)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("texture1 (3)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture3 (3)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture4 (3)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture5 (3)").GetComponent<SpriteRenderer>().enabled = false;
				Debug.Log("aaaa");
			}
			if (gameObject.name == "texture2 (4)")
			{
				GameObject.Find("texture2 (4)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("texture1 (4)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture3 (4)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture4 (4)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture5 (4)").GetComponent<SpriteRenderer>().enabled = false;
				Debug.Log("aaaa");
			}
			if (gameObject.name == "texture2 (5)")
			{
				GameObject.Find("texture2 (5)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("texture1 (5)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture3 (5)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture4 (5)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture5 (5)").GetComponent<SpriteRenderer>().enabled = false;
				Debug.Log("aaaa");
			}
		}
		// texture3 branch, following the same one-shown, four-hidden rule per group.
		if (Other.gameObject.name == "texture3")
		{
			if (gameObject.name == "texture3 (1)")
			{
				GameObject.Find("texture3 (1)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("texture2 (1)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture1 (1)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture4 (1)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture5 (1)").GetComponent<SpriteRenderer>().enabled = false;
				Debug.Log("aaaa");
			}
			if (gameObject.name == "texture3 (2)")
			{
				GameObject.Find("texture3 (2)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("texture2 (2)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture1 (2)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture4 (2)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture5 (2)").GetComponent<SpriteRenderer>().enabled = false;
				Debug.Log("aaaa");
			}
			if (gameObject.name == "texture3 (3)")
			{
				GameObject.Find("texture3 (3)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("texture2 (3)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture1 (3)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture4 (3)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture5 (3)").GetComponent<SpriteRenderer>().enabled = false;
				Debug.Log("aaaa");
			}
			if (gameObject.name == "texture3 (4)")
			{
				GameObject.Find("texture3 (4)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("texture2 (4)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture1 (4)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture4 (4)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture5 (4)").GetComponent<SpriteRenderer>().enabled = false;
				Debug.Log("aaaa");
			}
			if (gameObject.name == "texture3 (5)")
			{
				GameObject.Find("texture3 (5)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("texture2 (5)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture1 (5)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture4 (5)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture5 (5)").GetComponent<SpriteRenderer>().enabled = false;
				Debug.Log("aaaa");
			}
		}
		// texture4 branch; its disable calls run from texture5 down to texture1, with the same
		// result as the other branches.
		if (Other.gameObject.name == "texture4")
		{
			if (gameObject.name == "texture4 (1)")
			{
				GameObject.Find("texture4 (1)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("texture5 (1)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture3 (1)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture2 (1)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture1 (1)").GetComponent<SpriteRenderer>().enabled = false;
				Debug.Log("aaaa");
			}
			if (gameObject.name == "texture4 (2)")
			{
				GameObject.Find("texture4 (2)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("texture5 (2)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture3 (2)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture2 (2)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture1 (2)").GetComponent<SpriteRenderer>().enabled = false;
				Debug.Log("aaaa");
			}
			if (gameObject.name == "texture4 (3)")
			{
				GameObject.Find("texture4 (3)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("texture5 (3)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture3 (3)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture2 (3)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture1 (3)").GetComponent<SpriteRenderer>().enabled = false;
				Debug.Log("aaaa");
			}
			if (gameObject.name == "texture4 (4)")
			{
				GameObject.Find("texture4 (4)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("texture5 (4)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture3 (4)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture2 (4)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture1 (4)").GetComponent<SpriteRenderer>().enabled = false;
				Debug.Log("aaaa");
			}
			if (gameObject.name == "texture4 (5)")
			{
				GameObject.Find("texture4 (5)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("texture5 (5)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture3 (5)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture2 (5)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("texture1 (5)").GetComponent<SpriteRenderer>().enabled = false;
				Debug.Log("aaaa");
			}
		}
		// The early return gives the same effect as the if-blocks above, because texture5 is the
		// last group and nothing follows it. Any other colliding name leaves the method here.
		if (!(Other.gameObject.name == "texture5"))
		{
			return;
		}
		// Trace: this object named "texture5 (4)" hit by "texture5" runs only the fourth block
		// below. It enables "texture5 (4)" and disables "texture1 (4)" to "texture4 (4)", leaving
		// groups 1 to 3 and 5 as they were.
		if (gameObject.name == "texture5 (1)")
		{
			GameObject.Find("texture5 (1)").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("texture4 (1)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("texture3 (1)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("texture2 (1)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("texture1 (1)").GetComponent<SpriteRenderer>().enabled = false;
			Debug.Log("aaaa");
		}
		if (gameObject.name == "texture5 (2)")
		{
			GameObject.Find("texture5 (2)").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("texture4 (2)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("texture3 (2)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("texture2 (2)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("texture1 (2)").GetComponent<SpriteRenderer>().enabled = false;
			Debug.Log("aaaa");
		}
		if (gameObject.name == "texture5 (3)")
		{
			GameObject.Find("texture5 (3)").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("texture4 (3)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("texture3 (3)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("texture2 (3)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("texture1 (3)").GetComponent<SpriteRenderer>().enabled = false;
			Debug.Log("aaaa");
		}
		if (gameObject.name == "texture5 (4)")
		{
			GameObject.Find("texture5 (4)").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("texture4 (4)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("texture3 (4)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("texture2 (4)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("texture1 (4)").GetComponent<SpriteRenderer>().enabled = false;
			Debug.Log("aaaa");
		}
		if (gameObject.name == "texture5 (5)")
		{
			GameObject.Find("texture5 (5)").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("texture4 (5)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("texture3 (5)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("texture2 (5)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("texture1 (5)").GetComponent<SpriteRenderer>().enabled = false;
			Debug.Log("aaaa");
		}
	}

	/// <summary>
	/// Public entry point with no return value. It shows the "Art-copy" sprite, activates all five
	/// texture objects and deactivates all five germ objects. Calling it again leaves the same
	/// state.
	/// </summary>
	public void texturebtn()
	{
		// Found by name on each call, so "Art-copy" must exist and be active at that moment or
		// this line throws before any SetActive runs.
		GameObject.Find("Art-copy").GetComponent<SpriteRenderer>().enabled = true;
		texture1.SetActive(true);
		texture2.SetActive(true);
		texture3.SetActive(true);
		texture4.SetActive(true);
		texture5.SetActive(true);
		// The germ objects are only deactivated here, never reactivated by this class.
		germ1.SetActive(false);
		germ2.SetActive(false);
		germ3.SetActive(false);
		germ4.SetActive(false);
		germ5.SetActive(false);
	}

	/// <summary>
	/// Reads "count1" as a string, with "no" returned when the key is absent. Only when the result
	/// equals "no" does it call buylevel on iapManager's static Instance; any other stored string
	/// skips the call, and nothing is written back here.
	/// </summary>
	public void BuYLevels()
	{
		if (PlayerPrefs.GetString("count1", "no") == "no")
		{
			iapManager.Instance.buylevel();
		}
	}
}
