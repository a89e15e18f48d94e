/*
 * Makes sprites exclusive within groups when 2D triggers fire. When a collider on an object named
 * "germsN" enters the trigger of an object named "germsN (k)", that object's sprite is shown and
 * the sprites of the other four "germsM (k)" objects in the same group k are hidden. As a result,
 * at most one sprite per group stays visible after each matching contact. Every target is found by
 * its exact scene name at the moment of contact, and nothing is cached between calls. germbtn is a
 * separate public entry point that switches the ten Inspector-assigned objects on or off, and it
 * shares no state with the trigger handler.
 */
using UnityEngine;


public class germs : MonoBehaviour {

	/// <summary>
	/// Inspector-assigned objects that germbtn only turns on. If any of them is left unassigned,
	/// germbtn throws on that line and skips the calls after it.
	/// </summary>
	public GameObject germ1, germ2, germ3, germ4, germ5;
	/// <summary>
	/// Inspector-assigned objects that germbtn only turns off. Nothing else in this class reads
	/// them.
	/// </summary>
	public GameObject texture1, texture2, texture3, texture4, texture5;


	// Use this for initialization

	void Start () 
	{
		
	}

	// Update is called once per frame
	void Update () 
	{
		
	}

	/// <summary>
	/// Unity calls this when another Collider2D enters a trigger collider on this object. Both the
	/// entering object's name and this object's own name decide what happens. Only a pair with the
	/// same germ number acts: for example, "germs2" entering "germs2 (3)" runs a block, but
	/// "germs1" entering "germs2 (3)" matches no inner check and changes nothing.
	/// </summary>
	void OnTriggerEnter2D(Collider2D Other)

	{
		// The five outer checks are plain ifs rather than else-ifs. Each compares against a
		// different name, so at most one of them can match a given collider.
		if (Other.gameObject.name == "germs1")
        {
            // The number in brackets picks the group. Each group's block only touches the five
            // objects whose names end in that same suffix, so the other groups keep their current
            // visibility.
            if (this.gameObject.name == "germs1 (1)")
            {
                
                	// Showing and hiding work through SpriteRenderer.enabled, not SetActive. A
                	// hidden object therefore stays active, and GameObject.Find can still locate
                	// it on later contacts, because Find returns only active objects. If a name is
                	// missing or inactive, Find returns null and GetComponent throws, which stops
                	// the rest of the block.
                	GameObject.Find("germs1 (1)").GetComponent<SpriteRenderer>().enabled = true;
					// After this object's own sprite is shown, the other four sprites with the
					// same suffix are hidden. This leaves only germs1 visible in group 1.
					GameObject.Find("germs2 (1)").GetComponent<SpriteRenderer>().enabled = false;
					GameObject.Find("germs3 (1)").GetComponent<SpriteRenderer>().enabled = false;
					GameObject.Find("germs4 (1)").GetComponent<SpriteRenderer>().enabled = false;
					GameObject.Find("germs5 (1)").GetComponent<SpriteRenderer>().enabled = false;
					// Every branch in this handler logs this same text. The log shows that some
					// block ran, but not which group or germ it was.
					Debug.Log("aaaa");
            }
            // Group 2 follows the same pattern as group 1. Only germs1 (2) is shown, and the four
            // other "(2)" objects are hidden.
            if (this.gameObject.name == "germs1 (2)")
            {
                
                	GameObject.Find("germs1 (2)").GetComponent<SpriteRenderer>().enabled = true;
					GameObject.Find("germs2 (2)").GetComponent<SpriteRenderer>().enabled = false;
					GameObject.Find("germs3 (2)").GetComponent<SpriteRenderer>().enabled = false;
					GameObject.Find("germs4 (2)").GetComponent<SpriteRenderer>().enabled = false;
					GameObject.Find("germs5 (2)").GetComponent<SpriteRenderer>().enabled = false;
					Debug.Log("aaaa");
            }
             if (this.gameObject.name == "germs1 (3)")
            {
                
                	GameObject.Find("germs1 (3)").GetComponent<SpriteRenderer>().enabled = true;
					GameObject.Find("germs2 (3)").GetComponent<SpriteRenderer>().enabled = false;
					GameObject.Find("germs3 (3)").GetComponent<SpriteRenderer>().enabled = false;
					GameObject.Find("germs4 (3)").GetComponent<SpriteRenderer>().enabled = false;
					GameObject.Find("germs5 (3)").GetComponent<SpriteRenderer>().enabled = false;
					Debug.Log("aaaa");
            }
             if (this.gameObject.name == "germs1 (4)")
            {
                
                	GameObject.Find("germs1 (4)").GetComponent<SpriteRenderer>().enabled = true;
					GameObject.Find("germs2 (4)").GetComponent<SpriteRenderer>().enabled = false;
					GameObject.Find("germs3 (4)").GetComponent<SpriteRenderer>().enabled = false;
					GameObject.Find("germs4 (4)").GetComponent<SpriteRenderer>().enabled = false;
					GameObject.Find("germs5 (4)").GetComponent<SpriteRenderer>().enabled = false;
					Debug.Log("aaaa");
            }
             if (this.gameObject.name == "germs1 (5)")
            {
                
                	GameObject.Find("germs1 (5)").GetComponent<SpriteRenderer>().enabled = true;
					GameObject.Find("germs2 (5)").GetComponent<SpriteRenderer>().enabled = false;
					GameObject.Find("germs3 (5)").GetComponent<SpriteRenderer>().enabled = false;
					GameObject.Find("germs4 (5)").GetComponent<SpriteRenderer>().enabled = false;
					GameObject.Find("germs5 (5)").GetComponent<SpriteRenderer>().enabled = false;
					Debug.Log("aaaa");
            }
        }
		// The branch for an entering object named "germs2". The target only reacts if it is itself
		// a germs2 object in one of the five groups.
		if(Other.gameObject.name=="germs2")
        {
            // For example, "germs2" entering "germs2 (1)" shows germs2 (1) and hides germs1,
            // germs5, germs3 and germs4 of group 1. The hide calls come in a different order than
            // in the germs1 branch, but the end state is the same because each one only sets a
            // flag.
            if (this.gameObject.name == "germs2 (1)")
            {

                // The sprite is shown before the others are hidden. If a later Find fails, this
                // sprite stays visible while some of the others may not yet be hidden.
                GameObject.Find("germs2 (1)").GetComponent<SpriteRenderer>().enabled = true;
                // The remaining four "(1)" sprites are hidden. Together with the line above, all
                // five names in the group are covered.
                GameObject.Find("germs1 (1)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs5 (1)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs3 (1)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs4 (1)").GetComponent<SpriteRenderer>().enabled = false;
                Debug.Log("aaaa");
            }
            if (this.gameObject.name == "germs2 (2)")
            {

                GameObject.Find("germs2 (2)").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("germs1 (2)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs3 (2)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs4 (2)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs5 (2)").GetComponent<SpriteRenderer>().enabled = false;
                Debug.Log("aaaa");
            }
            if (this.gameObject.name == "germs2 (3)")
            {

                GameObject.Find("germs2 (3)").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("germs1 (3)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs3 (3)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs4 (3)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs5 (3)").GetComponent<SpriteRenderer>().enabled = false;
                Debug.Log("aaaa");
            }
            if (this.gameObject.name == "germs2 (4)")
            {

                GameObject.Find("germs2 (4)").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("germs1 (4)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs3 (4)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs4 (4)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs5 (4)").GetComponent<SpriteRenderer>().enabled = false;
                Debug.Log("aaaa");
            }
            if (this.gameObject.name == "germs2 (5)")
            {

                GameObject.Find("germs2 (5)").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("germs1 (5)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs3 (5)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs4 (5)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs5 (5)").GetComponent<SpriteRenderer>().enabled = false;
                Debug.Log("aaaa");
            }
        }
		// The branch for an entering object named "germs3". It applies the same show-one,
		// hide-four rule across groups 1 to 5.
		if(Other.gameObject.name=="germs3")
        {
            if (this.gameObject.name == "germs3 (1)")
            {

                GameObject.Find("germs3 (1)").GetComponent<SpriteRenderer>().enabled = true;
                 GameObject.Find("germs2 (1)").GetComponent<SpriteRenderer>().enabled = false;
                 GameObject.Find("germs1 (1)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs4 (1)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs5 (1)").GetComponent<SpriteRenderer>().enabled = false;
                Debug.Log("aaaa");
            }
            if (this.gameObject.name == "germs3 (2)")
            {

                GameObject.Find("germs3 (2)").GetComponent<SpriteRenderer>().enabled = true;
                 GameObject.Find("germs2 (2)").GetComponent<SpriteRenderer>().enabled = false;
                 GameObject.Find("germs1 (2)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs4 (2)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs5 (2)").GetComponent<SpriteRenderer>().enabled = false;
                Debug.Log("aaaa");
            }
            if (this.gameObject.name == "germs3 (3)")
            {

                GameObject.Find("germs3 (3)").GetComponent<SpriteRenderer>().enabled = true;
                 GameObject.Find("germs2 (3)").GetComponent<SpriteRenderer>().enabled = false;
                 GameObject.Find("germs1 (3)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs4 (3)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs5 (3)").GetComponent<SpriteRenderer>().enabled = false;
                Debug.Log("aaaa");
            }
            // Worked case: "germs3" enters "germs3 (4)". This block shows germs3 (4) and hides
            // germs2 (4), germs1 (4), germs4 (4) and germs5 (4). Groups 1, 2, 3 and 5 are left
            // unchanged.
            if (this.gameObject.name == "germs3 (4)")
            {

                // This is the object whose name matched the check above. Find looks it up again by
                // name rather than using this object's own renderer, so a second object with the
                // same name could be the one that gets changed instead.
                GameObject.Find("germs3 (4)").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("germs2 (4)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs1 (4)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs4 (4)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs5 (4)").GetComponent<SpriteRenderer>().enabled = false;
                Debug.Log("aaaa");
            }
            if (this.gameObject.name == "germs3 (5)")
            {

                GameObject.Find("germs3 (5)").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("germs2 (5)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs1 (5)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs4 (5)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs5 (5)").GetComponent<SpriteRenderer>().enabled = false;
                Debug.Log("aaaa");
            }
        }
		// The branch for an entering object named "germs4". Any non-matching pairing, such as
		// "germs4" entering "germs3 (4)", falls through every inner check without effect.
		if(Other.gameObject.name=="germs4")
         {
            // Group 1 under germs4. germs4 (1) becomes the only visible sprite among the five
            // "(1)" objects.
            if (this.gameObject.name == "germs4 (1)")
            {

                GameObject.Find("germs4 (1)").GetComponent<SpriteRenderer>().enabled = true;
                // The hide calls here run from germs5 down to germs1. The order does not change
                // the result, because each call only disables one renderer.
                GameObject.Find("germs5 (1)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs3 (1)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs2 (1)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs1 (1)").GetComponent<SpriteRenderer>().enabled = false;
                Debug.Log("aaaa");
            }
            if (this.gameObject.name == "germs4 (2)")
            {

                GameObject.Find("germs4 (2)").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("germs5 (2)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs3 (2)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs2 (2)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs1 (2)").GetComponent<SpriteRenderer>().enabled = false;
                Debug.Log("aaaa");
            }
            if (this.gameObject.name == "germs4 (3)")
            {

                GameObject.Find("germs4 (3)").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("germs5 (3)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs3 (3)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs2 (3)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs1 (3)").GetComponent<SpriteRenderer>().enabled = false;
                Debug.Log("aaaa");
            }
            if (this.gameObject.name == "germs4 (4)")
            {

                GameObject.Find("germs4 (4)").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("germs5 (4)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs3 (4)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs2 (4)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs1 (4)").GetComponent<SpriteRenderer>().enabled = false;
                Debug.Log("aaaa");
            }
            if (this.gameObject.name == "germs4 (5)")
            {

                GameObject.Find("germs4 (5)").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("germs5 (5)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs3 (5)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs2 (5)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs1 (5)").GetComponent<SpriteRenderer>().enabled = false;
                Debug.Log("aaaa");
            }
        }
		// The branch for an entering object named "germs5". It is the last of the five outer
		// checks and follows the same rule as the ones before it.
		if(Other.gameObject.name=="germs5")
        {
            // "germs5" entering "germs5 (1)" leaves germs5 (1) visible and hides germs4, germs3,
            // germs2 and germs1 of group 1.
            if (this.gameObject.name == "germs5 (1)")
            {

                GameObject.Find("germs5 (1)").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("germs4 (1)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs3 (1)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs2 (1)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs1 (1)").GetComponent<SpriteRenderer>().enabled = false;
                Debug.Log("aaaa");
            }
            if (this.gameObject.name == "germs5 (2)")
            {

                GameObject.Find("germs5 (2)").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("germs4 (2)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs3 (2)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs2 (2)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs1 (2)").GetComponent<SpriteRenderer>().enabled = false;
                Debug.Log("aaaa");
            }
            if (this.gameObject.name == "germs5 (3)")
            {

                GameObject.Find("germs5 (3)").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("germs4 (3)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs3 (3)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs2 (3)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs1 (3)").GetComponent<SpriteRenderer>().enabled = false;
                Debug.Log("aaaa");
            }
            if (this.gameObject.name == "germs5 (4)")
            {

                GameObject.Find("germs5 (4)").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("germs4 (4)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs3 (4)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs2 (4)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs1 (4)").GetComponent<SpriteRenderer>().enabled = false;
                Debug.Log("aaaa");
            }
            // Group 5 under germs5. This block needs all five "(5)" objects to be active in the
            // scene, or a Find call returns null.
            if (this.gameObject.name == "germs5 (5)")
            {

                // This shows germs5 (5). The next four lines hide the rest of group 5, so the
                // group ends with exactly one visible sprite, provided all five lookups succeed.
                GameObject.Find("germs5 (5)").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("germs4 (5)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs3 (5)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs2 (5)").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("germs1 (5)").GetComponent<SpriteRenderer>().enabled = false;
                Debug.Log("aaaa");
            }
        }
	}

    /// <summary>
    /// This public method takes no arguments, so it can be called from other code or wired to an
    /// event. It switches on all five germ objects first and then switches off all five texture
    /// objects. Calling it again has no further effect, because it only sets fixed states.
    /// </summary>
    public void germbtn()
    {
        // Activating these objects happens before any texture is deactivated. If a germ field is
        // unassigned, the exception stops the method before any texture is turned off.
        germ1.SetActive(true);
        germ2.SetActive(true);
        germ3.SetActive(true);
        germ4.SetActive(true);
        germ5.SetActive(true);

        // SetActive(false) disables the whole texture object, including its children and
        // components. This differs from the trigger handler, which only turns off a sprite
        // renderer.
        texture1.SetActive(false);
        texture2.SetActive(false);
        texture3.SetActive(false);
        texture4.SetActive(false);
        texture5.SetActive(false);
    }

}
