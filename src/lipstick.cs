/*
 * Runs a lipstick-choice step. LipStickiconbtn slides five grid objects into a column. Each
 * lipstickN handler hides the icon, animates the chosen stick toward a target spot and sends the
 * other four aside. A 2D trigger on this object reacts to whichever stick enters it by showing the
 * matching one of five sprites and starting completescens. After three seconds, completescens
 * hides the lipstick scene root and shows the dialog objects and next button, and nextbutton then
 * loads the level selection scene. Every lookup is by exact name, so renaming a scene object makes
 * a branch stop matching or a lookup throw.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class lipstick : MonoBehaviour
{
    /// <summary>
    /// Hidden by every lipstickN handler as soon as a stick is chosen.
    /// </summary>
    public GameObject Lipstickicon;
    /// <summary>
    /// Shown by completescens together with textmash and nextbtn.
    /// </summary>
    public GameObject Dailogmanager;
    public GameObject textmash;
    /// <summary>
    /// Scene root that completescens hides three seconds after a stick reaches the trigger.
    /// </summary>
    public GameObject lipstickscene;
    /// <summary>
    /// Button shown by completescens; it is presumably wired to nextbutton.
    /// </summary>
    public GameObject nextbtn;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// Unity raises this only when at least one of the two objects has a Rigidbody2D and one
    /// collider is a trigger. The entering object's name is compared against the five "LipStickN
    /// (1)" names. The checks are separate ifs, but a name can equal only one string, so at most
    /// one branch runs per contact.
    /// </summary>
    void OnTriggerEnter2D(Collider2D Other)
    {
      
        if (Other.gameObject.name == "LipStick1 (1)")
        {
            // LipStick1 is switched only when this component sits on an object named "lipcolider".
            // LipStick2 to 5 are switched on any object carrying it. On any other object, the
            // first sprite keeps whatever state it already had.
            if(gameObject.name == "lipcolider")
            {
                GameObject.Find("LipStick1").GetComponent<SpriteRenderer>().enabled = true;
            }
            GameObject.Find("LipStick2").GetComponent<SpriteRenderer>().enabled = false;
            
            GameObject.Find("LipStick3").GetComponent<SpriteRenderer>().enabled = false;
            
            GameObject.Find("LipStick4").GetComponent<SpriteRenderer>().enabled = false;
            
            GameObject.Find("LipStick5").GetComponent<SpriteRenderer>().enabled = false;
            // Every matching contact starts its own completescens. A stick that leaves and
            // re-enters, or several sticks entering within three seconds, runs the reveal more
            // than once; the repeated SetActive calls have no further effect.
            StartCoroutine(completescens());
            Debug.Log("aaaa");
        }
        if (Other.gameObject.name == "LipStick2 (1)")
        {
            if (gameObject.name == "lipcolider")
            {
                GameObject.Find("LipStick1").GetComponent<SpriteRenderer>().enabled = false;
            }
            GameObject.Find("LipStick2").GetComponent<SpriteRenderer>().enabled = true;

            GameObject.Find("LipStick3").GetComponent<SpriteRenderer>().enabled = false;

            GameObject.Find("LipStick4").GetComponent<SpriteRenderer>().enabled = false;

            GameObject.Find("LipStick5").GetComponent<SpriteRenderer>().enabled = false;
            Debug.Log("aaaa");
            StartCoroutine(completescens());
        }
        if (Other.gameObject.name == "LipStick3 (1)")
        {
            if (gameObject.name == "lipcolider")
            {
                GameObject.Find("LipStick1").GetComponent<SpriteRenderer>().enabled = false;
            }
            GameObject.Find("LipStick2").GetComponent<SpriteRenderer>().enabled = false;

            GameObject.Find("LipStick3").GetComponent<SpriteRenderer>().enabled = true;

            GameObject.Find("LipStick4").GetComponent<SpriteRenderer>().enabled = false;

            GameObject.Find("LipStick5").GetComponent<SpriteRenderer>().enabled = false;
            Debug.Log("aaaa");
            StartCoroutine(completescens());
        }
        if (Other.gameObject.name == "LipStick4 (1)")
        {
            if (gameObject.name == "lipcolider")
            {
                GameObject.Find("LipStick1").GetComponent<SpriteRenderer>().enabled = false;
            }
            GameObject.Find("LipStick2").GetComponent<SpriteRenderer>().enabled = false;

            GameObject.Find("LipStick3").GetComponent<SpriteRenderer>().enabled = false;

            GameObject.Find("LipStick4").GetComponent<SpriteRenderer>().enabled = true;

            GameObject.Find("LipStick5").GetComponent<SpriteRenderer>().enabled = false;
            Debug.Log("aaaa");
            StartCoroutine(completescens());
        }
        if (Other.gameObject.name == "LipStick5 (1)")
        {
            if (gameObject.name == "lipcolider")
            {
                GameObject.Find("LipStick1").GetComponent<SpriteRenderer>().enabled = false;
            }
            GameObject.Find("LipStick2").GetComponent<SpriteRenderer>().enabled = false;

            GameObject.Find("LipStick3").GetComponent<SpriteRenderer>().enabled = false;

            GameObject.Find("LipStick4").GetComponent<SpriteRenderer>().enabled = false;

            GameObject.Find("LipStick5").GetComponent<SpriteRenderer>().enabled = true;
            Debug.Log("aaaa");
            StartCoroutine(completescens());
            // Only this fifth branch also plays the star particle system; the other four sticks
            // show their sprite without it.
            GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        }
    }

    /// <summary>
    /// Slides the five LipStickgrid objects to local x = 2.47, each with its own y (2.07 down to
    /// -2.98). Durations run 2, 2.25, 2.5, 2.75 and 3 s, so they bounce into place one after
    /// another, top to bottom.
    /// </summary>
    public void LipStickiconbtn()
    {

        iTween.MoveTo(GameObject.Find("LipStickgrid1"), iTween.Hash("position", new Vector3(2.47f, 2.07f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("LipStickgrid2"), iTween.Hash("position", new Vector3(2.47f, 0.79f, 0f), "time", 2.25f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("LipStickgrid3"), iTween.Hash("position", new Vector3(2.47f, -0.47f, 0f), "time", 2.5f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("LipStickgrid4"), iTween.Hash("position", new Vector3(2.47f, -1.68f, 0f), "time", 2.75f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("LipStickgrid5"), iTween.Hash("position", new Vector3(2.47f, -2.98f, 0f), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    }
    /// <summary>
    /// Choosing stick 1 hides the icon and moves "LipStick1 (1)" over 2 s to local (-0.16, -4.93).
    /// The other four go to one shared spot (7.09, -3.65) over 2.25 to 3 s, so they end stacked on
    /// each other. Nothing here enables a sprite or starts the reveal; that happens only when a
    /// stick enters this object's trigger.
    /// </summary>
    public void lipstick1 ()
    {
        Lipstickicon.SetActive(false);
        iTween.MoveTo(GameObject.Find("LipStick1 (1)"), iTween.Hash("position", new Vector3(-0.16f, -4.93f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("LipStick2 (1)"), iTween.Hash("position", new Vector3( 7.09f,-3.65f, 0f), "time", 2.25f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("LipStick3 (1)"), iTween.Hash("position", new Vector3( 7.09f,-3.65f, 0f), "time", 2.5f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("LipStick4 (1)"), iTween.Hash("position", new Vector3( 7.09f,-3.65f, 0f), "time", 2.75f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("LipStick5 (1)"), iTween.Hash("position", new Vector3( 7.09f,-3.65f, 0f), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));



    }
    /// <summary>
    /// Same as lipstick1, with "LipStick2 (1)" as the stick sent to (-0.16, -4.93).
    /// </summary>
    public void lipstick2()
    {
        Lipstickicon.SetActive(false);
        iTween.MoveTo(GameObject.Find("LipStick2 (1)"), iTween.Hash("position", new Vector3(-0.16f, -4.93f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("LipStick1 (1)"), iTween.Hash("position", new Vector3(7.09f,-3.65f,  0f), "time", 2.25f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("LipStick3 (1)"), iTween.Hash("position", new Vector3( 7.09f, -3.65f, 0f), "time", 2.5f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("LipStick4 (1)"), iTween.Hash("position", new Vector3( 7.09f, -3.65f, 0f), "time", 2.75f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("LipStick5 (1)"), iTween.Hash("position", new Vector3(7.09f, -3.65f, 0f), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));


    }
    /// <summary>
    /// Same as lipstick1, with "LipStick3 (1)" as the stick sent to (-0.16, -4.93).
    /// </summary>
    public void lipstick3()
    {
        Lipstickicon.SetActive(false);
        iTween.MoveTo(GameObject.Find("LipStick3 (1)"), iTween.Hash("position", new Vector3(-0.16f, -4.93f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("LipStick2 (1)"), iTween.Hash("position", new Vector3(7.09f, -3.65f,  0f), "time", 2.25f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("LipStick1 (1)"), iTween.Hash("position", new Vector3(7.09f, -3.65f, 0f), "time", 2.5f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("LipStick4 (1)"), iTween.Hash("position", new Vector3(7.09f, -3.65f, 0f), "time", 2.75f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("LipStick5 (1)"), iTween.Hash("position", new Vector3(7.09f, -3.65f, 0f), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    }
    /// <summary>
    /// Same as lipstick1, with "LipStick4 (1)" as the stick sent to (-0.16, -4.93).
    /// </summary>
    public void lipstick4()
    {
        Lipstickicon.SetActive(false);
        iTween.MoveTo(GameObject.Find("LipStick4 (1)"), iTween.Hash("position", new Vector3(-0.16f, -4.93f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("LipStick2 (1)"), iTween.Hash("position", new Vector3(7.09f,-3.65f,  0f), "time", 2.25f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("LipStick3 (1)"), iTween.Hash("position", new Vector3(7.09f, -3.65f, 0f), "time", 2.5f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("LipStick1 (1)"), iTween.Hash("position", new Vector3(7.09f,-3.65f,  0f), "time", 2.75f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("LipStick5 (1)"), iTween.Hash("position", new Vector3(7.09f,-3.65f,  0f), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    }
    /// <summary>
    /// Same as lipstick1, with "LipStick5 (1)" as the stick sent to (-0.16, -4.93).
    /// </summary>
    public void lipstick5()
    {
        Lipstickicon.SetActive(false);
        iTween.MoveTo(GameObject.Find("LipStick5 (1)"), iTween.Hash("position", new Vector3(-0.16f, -4.93f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("LipStick2 (1)"), iTween.Hash("position", new Vector3(7.09f, -3.65f, 0f), "time", 2.25f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("LipStick3 (1)"), iTween.Hash("position", new Vector3(7.09f, -3.65f, 0f), "time", 2.5f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("LipStick4 (1)"), iTween.Hash("position", new Vector3(7.09f, -3.65f, 0f), "time", 2.75f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("LipStick1 (1)"), iTween.Hash("position", new Vector3(7.09f, -3.65f, 0f), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

    }
    /// <summary>
    /// Loading by name needs "Level Selection" to be in the build's scene list. The load completes
    /// on a later frame, so the next line still finds the particle system in the current scene.
    /// </summary>
    public void nextbutton()
    {
        SceneManager.LoadScene("Level Selection");
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
    }
    /// <summary>
    /// Waits three seconds of scaled time (the int 3 converts to a float), then hides lipstickscene
    /// and shows the dialog manager, text object and next button in the same frame. None of the
    /// four fields is null-checked, so all must be assigned in the inspector.
    /// </summary>
    IEnumerator completescens()
    {
        yield return new WaitForSeconds(3);
        lipstickscene.SetActive(false);

        Dailogmanager.SetActive(true);
        textmash.SetActive(true);
        nextbtn.SetActive(true);
        
    }


}
