/*
 * Runs a nail-painting scene. The instance on each nail reacts when a brush object's trigger
 * enters it: it reveals that nail's sprite, turns off its collider and adds one to a static total
 * that every instance shares. When the total reaches 5, the instance that got it there shows the
 * next object and turns every nail collider back on. Public methods switch which brush and colour
 * group are shown. nextbtn calls the ad library, resets the total and loads the level selection
 * scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class nailscene : MonoBehaviour
{
    /// <summary>
    /// Shown by nailpolishbtn and hidden by every brush method. Each of the five brush fields below
    /// is shown only by its matching method.
    /// </summary>
    public GameObject nailpolish;
    public GameObject orangebrush;
    public GameObject bluebrush;
    public GameObject pinkbrush;
    public GameObject greenbrush;
    public GameObject redbrush;                 //brush

    /// <summary>
    /// Parents of each colour's five nails. The count block finds nails under these by exact child
    /// name, so renaming a nail in the scene breaks both that lookup and the name checks in
    /// OnTriggerEnter2D.
    /// </summary>
    public GameObject rednails;
    public GameObject greennails;
    public GameObject pinknails;
    public GameObject bluenails;
    public GameObject orangenails;

    /// <summary>
    /// Static, so every nail instance adds to one shared total. A nail starts only when its colour
    /// group is first shown, so the total is set back in nextbtn, where the visit ends.
    /// </summary>
    private static int count = 0;

    /// <summary>
    /// Activated only inside the count block. Nothing in this class hides it again, so it stays
    /// shown for the rest of the scene once a set is finished.
    /// </summary>
    public GameObject next;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    /// <summary>
    /// Runs on the nail that owns this component when another 2D collider enters its trigger. The
    /// outer checks compare the entering object's exact name with a brush name, and the inner
    /// checks compare this nail's own name, so a brush paints only nails of its colour. Any other
    /// pairing changes nothing and goes straight to the count check.
    /// </summary>
    private void OnTriggerEnter2D(Collider2D Other)
    {
        if (Other.gameObject.name == "orangenailburash")
        {
            if (this.gameObject.name == "orangenail1")
            {
                // GameObject.Find searches only active objects by name. This nail is active while
                // its trigger fires, so the lookup has a match, but it returns the first such
                // object if names repeat. Enabling the SpriteRenderer is what makes the paint
                // visible.
                GameObject.Find("orangenail1").GetComponent<SpriteRenderer>().enabled = true;
                // Turning the collider off stops the same nail from firing again and adding to the
                // total twice while the brush moves over it.
                GameObject.Find("orangenail1").GetComponent<BoxCollider2D>().enabled = false;
                count++;
                // Orange is the only colour that logs the running total. The other colours log a
                // fixed marker.
                Debug.Log(count);
            }
            if (this.gameObject.name == "orangenail2")
            {
                GameObject.Find("orangenail2").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("orangenail2").GetComponent<BoxCollider2D>().enabled = false;
                count++;
                Debug.Log(count);
            }
            if (this.gameObject.name == "orangenail3")
            {
                GameObject.Find("orangenail3").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("orangenail3").GetComponent<BoxCollider2D>().enabled = false;
                count++;
                Debug.Log(count);
            }
            if (this.gameObject.name == "orangenail4")
            {
                GameObject.Find("orangenail4").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("orangenail4").GetComponent<BoxCollider2D>().enabled = false;
                count++;
                Debug.Log(count);
            }
            if (this.gameObject.name == "orangenail5")
            {
                GameObject.Find("orangenail5").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("orangenail5").GetComponent<BoxCollider2D>().enabled = false;
                count++;
                Debug.Log(count);
            }


        }
        if (Other.gameObject.name == "bluenailburash")
        {
            if (this.gameObject.name == "bluenail1")
            {
                GameObject.Find("bluenail1").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("bluenail1").GetComponent<BoxCollider2D>().enabled = false;
                count++;
                Debug.Log("aaaa");
            }
            if (this.gameObject.name == "bluenail2")
            {
                GameObject.Find("bluenail2").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("bluenail2").GetComponent<BoxCollider2D>().enabled = false;
                count++;
                Debug.Log("aaaa");
            }
            if (this.gameObject.name == "bluenail3")
            {
                GameObject.Find("bluenail3").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("bluenail3").GetComponent<BoxCollider2D>().enabled = false;
                count++;
                Debug.Log("aaaa");
            }
            if (this.gameObject.name == "bluenail4")
            {
                GameObject.Find("bluenail4").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("bluenail4").GetComponent<BoxCollider2D>().enabled = false;
                count++;
                Debug.Log("aaaa");
            }
            if (this.gameObject.name == "bluenail5")
            {
                GameObject.Find("bluenail5").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("bluenail5").GetComponent<BoxCollider2D>().enabled = false;
                count++;
                Debug.Log("aaaa");
            }
        }
        if (Other.gameObject.name == "pinknailburash")
        {
            // Pink names start with a capital P and string == is case-sensitive, so the scene
            // objects must be named Pinknail1 to Pinknail5 exactly.
            if (this.gameObject.name == "Pinknail1")
            {
                GameObject.Find("Pinknail1").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("Pinknail1").GetComponent<BoxCollider2D>().enabled = false;
                count++;
                Debug.Log("aaaa");
            }
            if (this.gameObject.name == "Pinknail2")
            {
                GameObject.Find("Pinknail2").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("Pinknail2").GetComponent<BoxCollider2D>().enabled = false;
                count++;
                Debug.Log("aaaa");
            }
            if (this.gameObject.name == "Pinknail3")
            {
                GameObject.Find("Pinknail3").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("Pinknail3").GetComponent<BoxCollider2D>().enabled = false;
                count++;
                Debug.Log("aaaa");
            }
            if (this.gameObject.name == "Pinknail4")
            {
                GameObject.Find("Pinknail4").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("Pinknail4").GetComponent<BoxCollider2D>().enabled = false;
                count++;
                Debug.Log("aaaa");
            }
            if (this.gameObject.name == "Pinknail5")
            {
                GameObject.Find("Pinknail5").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("Pinknail5").GetComponent<BoxCollider2D>().enabled = false;
                count++;
                Debug.Log("aaaa");
            }
        }
        if (Other.gameObject.name == "greennailburash")
        {
            if (this.gameObject.name == "greennail1")
            {
                GameObject.Find("greennail1").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("greennail1").GetComponent<BoxCollider2D>().enabled = false;
                count++;
                Debug.Log("aaaa");
            }
            if (this.gameObject.name == "greennail2")
            {
                GameObject.Find("greennail2").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("greennail2").GetComponent<BoxCollider2D>().enabled = false;
                count++;
                Debug.Log("aaaa");
            }
            if (this.gameObject.name == "greennail3")
            {
                GameObject.Find("greennail3").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("greennail3").GetComponent<BoxCollider2D>().enabled = false;
                count++;
                Debug.Log("aaaa");
            }
            if (this.gameObject.name == "greennail4")
            {
                GameObject.Find("greennail4").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("greennail4").GetComponent<BoxCollider2D>().enabled = false;
                count++;
                Debug.Log("aaaa");
            }
            if (this.gameObject.name == "greennail5")
            {
                GameObject.Find("greennail5").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("greennail5").GetComponent<BoxCollider2D>().enabled = false;
                count++;
                Debug.Log("aaaa");
            }
        }
        if (Other.gameObject.name == "rednailburash")
        {
            if (this.gameObject.name == "rednail1")
            {
                GameObject.Find("rednail1").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("rednail1").GetComponent<BoxCollider2D>().enabled = false;
                count++;
                Debug.Log("aaaa");
            }
            if (this.gameObject.name == "rednail2")
            {
                GameObject.Find("rednail2").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("rednail2").GetComponent<BoxCollider2D>().enabled = false;
                count++;
                Debug.Log("aaaa");
            }
            if (this.gameObject.name == "rednail3")
            {
                GameObject.Find("rednail3").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("rednail3").GetComponent<BoxCollider2D>().enabled = false;
                count++;
                Debug.Log("aaaa");
            }
            if (this.gameObject.name == "rednail4")
            {
                GameObject.Find("rednail4").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("rednail4").GetComponent<BoxCollider2D>().enabled = false;
                count++;
                Debug.Log("aaaa");
            }
            if (this.gameObject.name == "rednail5")
            {
                GameObject.Find("rednail5").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("rednail5").GetComponent<BoxCollider2D>().enabled = false;
                count++;
                Debug.Log("aaaa");
            }
        }
        // This runs after every trigger, including ones from objects that are not brushes. It acts
        // only when the total is exactly 5, so a sixth nail skips this block.
        if (count == 5)
        {
            // Example: painting orangenail1 to orangenail5 gives totals 1 to 5, and the fifth
            // trigger lands here. Three orange nails and then two blue ones also reach 5, because
            // the total is shared across colours. The fields used below belong to the instance on
            // the nail that made the total 5, so every nail's instance needs next and all five
            // groups assigned.
            next.SetActive(true);
            // Re-enables the colliders of all 25 nails across every colour so they can be painted
            // again. Each nail is reached through its colour group, which finds it whether or not
            // that group is shown.
            orangenails.transform.Find("orangenail1").GetComponent<BoxCollider2D>().enabled = true;
            // transform.Find with a plain name looks only at direct children, so each nail must
            // sit directly under its group object.
            orangenails.transform.Find("orangenail2").GetComponent<BoxCollider2D>().enabled = true;
            orangenails.transform.Find("orangenail3").GetComponent<BoxCollider2D>().enabled = true;
            orangenails.transform.Find("orangenail4").GetComponent<BoxCollider2D>().enabled = true;
            orangenails.transform.Find("orangenail5").GetComponent<BoxCollider2D>().enabled = true;
            
            
            
            
            bluenails.transform.Find("bluenail1").GetComponent<BoxCollider2D>().enabled = true;
            bluenails.transform.Find("bluenail2").GetComponent<BoxCollider2D>().enabled = true;
            bluenails.transform.Find("bluenail3").GetComponent<BoxCollider2D>().enabled = true;
            bluenails.transform.Find("bluenail4").GetComponent<BoxCollider2D>().enabled = true;
            bluenails.transform.Find("bluenail5").GetComponent<BoxCollider2D>().enabled = true;
            
            
            
            
            
            pinknails.transform.Find("Pinknail1").GetComponent<BoxCollider2D>().enabled = true;
            pinknails.transform.Find("Pinknail2").GetComponent<BoxCollider2D>().enabled = true;
            pinknails.transform.Find("Pinknail3").GetComponent<BoxCollider2D>().enabled = true;
            pinknails.transform.Find("Pinknail4").GetComponent<BoxCollider2D>().enabled = true;
            pinknails.transform.Find("Pinknail5").GetComponent<BoxCollider2D>().enabled = true;


            
            
            
            
            
            greennails.transform.Find("greennail1").GetComponent<BoxCollider2D>().enabled = true;
            greennails.transform.Find("greennail2").GetComponent<BoxCollider2D>().enabled = true;
            greennails.transform.Find("greennail3").GetComponent<BoxCollider2D>().enabled = true;
            greennails.transform.Find("greennail4").GetComponent<BoxCollider2D>().enabled = true;
            greennails.transform.Find("greennail5").GetComponent<BoxCollider2D>().enabled = true;
            
            
            
            
            
            // Only colliders are reset here. Each SpriteRenderer stays enabled, so painted nails
            // keep showing their colour while they can be triggered again.
            rednails.transform.Find("rednail1").GetComponent<BoxCollider2D>().enabled = true;
            rednails.transform.Find("rednail2").GetComponent<BoxCollider2D>().enabled = true;
            rednails.transform.Find("rednail3").GetComponent<BoxCollider2D>().enabled = true;
            rednails.transform.Find("rednail4").GetComponent<BoxCollider2D>().enabled = true;
            rednails.transform.Find("rednail5").GetComponent<BoxCollider2D>().enabled = true;



        }

    }

    /// <summary>
    /// Shows the polish panel and hides all five brushes. The nail groups are left as they are.
    /// </summary>
    public void nailpolishbtn()
    {
        nailpolish.SetActive(true);
        orangebrush.SetActive(false);
        greenbrush.SetActive(false);
        redbrush.SetActive(false);
        pinkbrush.SetActive(false);
        bluebrush.SetActive(false);
    }
    /// <summary>
    /// Each brush method shows its own brush and nail group and hides the polish panel and the
    /// other four groups. It leaves the other brushes as they were, and they are hidden only when
    /// nailpolishbtn runs.
    /// </summary>
    public void orangebrushbtn()
    {
        orangebrush.SetActive(true);
        nailpolish.SetActive(false);
        orangenails.SetActive(true);
        rednails.SetActive(false);
        bluenails.SetActive(false);
        greennails.SetActive(false);
        pinknails.SetActive(false);
    }

    /// <summary>
    /// Hiding a group deactivates its nails, so no brush can paint them. Their colliders and the
    /// shared total keep their state until the group is shown again.
    /// </summary>
    public void bluebrushbtn()
    {
        bluebrush.SetActive(true);
        nailpolish.SetActive(false);
        rednails.SetActive(false);
        bluenails.SetActive(true);
        greennails.SetActive(false);
        pinknails.SetActive(false);
        orangenails.SetActive(false);
    }

    /// <summary>
    /// Same pattern for pink: only pinknails stays active, and its nails are the ones matched by
    /// the capitalised names in OnTriggerEnter2D.
    /// </summary>
    public void pinkbrushbtn()
    {
        pinkbrush.SetActive(true);
        nailpolish.SetActive(false);
        rednails.SetActive(false);
        bluenails.SetActive(false);
        greennails.SetActive(false);
        pinknails.SetActive(true);
        orangenails.SetActive(false);
    }
    /// <summary>
    /// Same pattern for green. Switching colour does not reset the total, so partial progress on
    /// one colour still counts toward 5 on the next.
    /// </summary>
    public void greenbrushbtn()
    {
        greenbrush.SetActive(true);
        nailpolish.SetActive(false);
        rednails.SetActive(false);
        bluenails.SetActive(false);
        greennails.SetActive(true);
        pinknails.SetActive(false);
        orangenails.SetActive(false);
    }
    /// <summary>
    /// Same pattern for red. Switching colour does not reset the total either, so nails painted in
    /// other colours still count toward 5.
    /// </summary>
    public void redbrushbtn()
    {
        redbrush.SetActive(true);
        nailpolish.SetActive(false);
        rednails.SetActive(true);
        bluenails.SetActive(false);
        greennails.SetActive(false);
        pinknails.SetActive(false);
        orangenails.SetActive(false);
    }
    /// <summary>
    /// A static field keeps its value across scene loads, so the total must be reset here. Without
    /// the reset, a total of 5 would carry into the next visit, and the first nail painted there
    /// would give 6, so the next object would never be shown.
    /// </summary>
    public void nextbtn()
    {
        ConsoliAds.Instance.ShowInterstitial(0);
        count = 0;
        // LoadScene by name needs "Level Selection" to match a scene in the build exactly. It
        // replaces the current scene, so this component and its scene objects go away, while
        // count, being static, stays.
        SceneManager.LoadScene("Level Selection");
    }
}
