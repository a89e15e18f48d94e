/*
 * Runs one eyebrow step in a touch-driven scene using Unity 2D triggers and iTween. eyebrowiconbtn
 * slides five pencils named "eyebrowpencilN" into a column, and each pencilbtnN parks that column
 * off to the side, hides Eyebroicon and moves the matching "eyebrowpencilN (1)" object to a ready
 * spot at (-0.56, -2.52). The other four "(1)" pencils go to x 4.73. Trigger contacts between a
 * "(1)" pencil and zones tagged "right" or "left" tint the named brow sprite and add to the shared
 * static tallies. Once both sides have a touch, sparkles play, the pencils leave, Eyebro is hidden
 * and Eyelens is shown.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Eyebrow : MonoBehaviour
{
    /// <summary>
    /// Hidden by every pencilbtnN method, so the icon disappears as soon as a pencil is picked; it
    /// must be assigned in the Inspector or those calls throw.
    /// </summary>
    public GameObject Eyebroicon;
    /// <summary>
    /// Deactivated when both tallies are above zero; it must be assigned, like Eyelens, or the
    /// finishing branch throws after it has already played the sparkles and started the tweens.
    /// </summary>
    public GameObject Eyebro;
    /// <summary>
    /// Activated in the same step that hides Eyebro, so the step after the brows becomes visible at
    /// that moment.
    /// </summary>
    public GameObject Eyelens;
    public GameObject dailogbox;
    public GameObject mashpro;
    /// <summary>
    /// Only startscene turns this object on, five seconds after that coroutine is started.
    /// </summary>
    public GameObject eyebroscene;

    /// <summary>
    /// Static, so every Eyebrow instance shares them: count tallies right-side touches and counter
    /// tallies left-side touches. Start sets both back each time the step is shown.
    /// </summary>
    static int count = 0;
    static int counter = 0;

    // Start is called before the first frame update
    void Start()
    {
        // Each zone's Start writes the same shared pair, so every Eyebrow instance that starts
        // clears both tallies, whichever one runs last.
        count = 0;
        counter = 0;
       

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Unity calls this when another 2D collider enters this one, as long as one of them is a
    /// trigger and a Rigidbody2D is involved. Cases are chosen by the exact name of the other
    /// object and this object's tag. For example, "eyebrowpencil3 (1)" entering a zone tagged
    /// "left" and named "l" tints left_Eyebro3 and adds one to counter. A "left" zone with any
    /// other name still adds one but tints nothing, so extra zones can count without recolouring.
    /// </summary>
    private void OnTriggerEnter2D(Collider2D Other)
    {

        // Only the "(1)" copies are tested here, so the column pencils that eyebrowiconbtn moves
        // never trigger a tint.
        if(Other.gameObject.name=="eyebrowpencil1 (1)" && gameObject.tag == "right")
        {
            if(gameObject.name=="r")
            {
                // GameObject.Find only returns active objects; if "right_Eyebro1" is missing or
                // inactive it returns null and GetComponent throws. new Color(1,1,1) is opaque
                // white, which draws the sprite in its own texture colours.
                GameObject.Find("right_Eyebro1").GetComponent<SpriteRenderer>().color = new Color(1,1,1);
            }
            // Every entry adds one, so a pencil that leaves and comes back into a right zone
            // counts again; only a value above zero matters below.
            count++;
            Debug.Log("eyebrowpencil1right");
        }

        // Same test on the left side: the zone must carry the "left" tag, and only the one named
        // "l" changes a sprite.
        if(Other.gameObject.name=="eyebrowpencil1 (1)" && gameObject.tag == "left") 
        {
            if(gameObject.name=="l")
            {
                GameObject.Find("left_Eyebro1").GetComponent<SpriteRenderer>().color = new Color(1,1,1);
            }
            counter++;
            Debug.Log("eyebrowpencil1left");
        }

        // Pencils two to five repeat the first case, each with its own sprite pair, right_EyebroN
        // and left_EyebroN.
        if (Other.gameObject.name == "eyebrowpencil2 (1)" && gameObject.tag == "right")
        {
            if(gameObject.name=="r")
            {
                GameObject.Find("right_Eyebro2").GetComponent<SpriteRenderer>().color = new Color(1,1,1);
            }
            count++;
            Debug.Log("righteybrowwwwww");
        }
        // A left touch adds to counter, not count, so both tallies have to move before the step
        // can finish.
        if (Other.gameObject.name == "eyebrowpencil2 (1)" && gameObject.tag == "left")
        {
            if(gameObject.name=="l")
            {
                GameObject.Find("left_Eyebro2").GetComponent<SpriteRenderer>().color = new Color(1,1,1);
            }
            counter++;
            Debug.Log("bbb");
        }

        // The third pencil tints the third sprite pair; the name suffix and the sprite index
        // always match.
        if (Other.gameObject.name == "eyebrowpencil3 (1)" && gameObject.tag == "right")
        {
            if(gameObject.name=="r")
            {
                GameObject.Find("right_Eyebro3").GetComponent<SpriteRenderer>().color = new Color(1,1,1);
            }
            count++;
            Debug.Log("aaaa");
        }
        if (Other.gameObject.name == "eyebrowpencil3 (1)" && gameObject.tag == "left")
        {
            if(gameObject.name=="l")
            {
                GameObject.Find("left_Eyebro3").GetComponent<SpriteRenderer>().color = new Color(1,1,1);
            }
            counter++;
            Debug.Log("bbb");
        }


        // The fourth pencil follows the same right then left order.
        if (Other.gameObject.name == "eyebrowpencil4 (1)" && gameObject.tag == "right")
        {
            if(gameObject.name=="r")
            {
                GameObject.Find("right_Eyebro4").GetComponent<SpriteRenderer>().color = new Color(1,1,1);
            }
            count++;
            Debug.Log("aaaa");
        }

        if (Other.gameObject.name == "eyebrowpencil4 (1)" && gameObject.tag == "left")
        {
            if(gameObject.name=="l")
            {
                GameObject.Find("left_Eyebro4").GetComponent<SpriteRenderer>().color = new Color(1,1,1);
            }
            counter++;
            Debug.Log("bbb");
        }


        // The fifth pencil is the last case; when its right branch runs, only the left branch
        // below it is still left to check before the completion test.
        if (Other.gameObject.name == "eyebrowpencil5 (1)" && gameObject.tag == "right")
        {
            if(gameObject.name=="r")
            {
                GameObject.Find("right_Eyebro5").GetComponent<SpriteRenderer>().color = new Color(1,1,1);
            }
            count++;
            Debug.Log("aaaa");
        }

        if (Other.gameObject.name == "eyebrowpencil5 (1)" && gameObject.tag == "left")
        {
            if(gameObject.name=="l")
            {
                GameObject.Find("left_Eyebro5").GetComponent<SpriteRenderer>().color = new Color(1,1,1);
            }
            counter++;
            Debug.Log("bbb");
        }
        
        // Each side needs at least one touch from any pencil, so the two brows may end up in
        // different colours. The counters are set back here, so a later touch does not repeat the
        // sparkles, tweens and step switch.
        if (count >0 && counter >0)
        {
            // The tallies are cleared before the effects start, so a second contact while the
            // tweens are running finds both at zero and does nothing more.
            count = 0;
            counter = 0;
            Debug.Log("ccccc");
            // Needs an active object named "VfxStarsFourPointsColor" with a ParticleSystem;
            // eyebrowiconbtn plays the same effect.
            GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
            // Each "(1)" pencil goes to the same local parking spot that the pencilbtn methods
            // give its column twin, at x 2 and y 12.73, 11.38, 10.14, 8.87 and -7.485. The move
            // takes 2 seconds with a bouncing ease.
            iTween.MoveTo(GameObject.Find("eyebrowpencil1 (1)"), iTween.Hash("position", new Vector3(2f, 12.73f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
            iTween.MoveTo(GameObject.Find("eyebrowpencil2 (1)"), iTween.Hash("position", new Vector3(2f, 11.38f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
            iTween.MoveTo(GameObject.Find("eyebrowpencil3 (1)"), iTween.Hash("position", new Vector3(2f, 10.14f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
            iTween.MoveTo(GameObject.Find("eyebrowpencil4 (1)"), iTween.Hash("position", new Vector3(2f, 8.87f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
            iTween.MoveTo(GameObject.Find("eyebrowpencil5 (1)"), iTween.Hash("position", new Vector3(2f, -7.485f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
            // These two run right after the tweens start, in the same frame, so the swap happens
            // at once and does not wait for the 2-second moves.
            Eyebro.SetActive(false);
            Eyelens.SetActive(true);
        }

    }

    /// <summary>
    /// Brings the column pencils to local y 4.6, 3.25, 2.01, 0.74 and -0.65, about 1.24 to 1.39
    /// units apart, with a sparkle burst. The pencilbtn methods later lift the first four by
    /// exactly 8.13 each (4.6 to 12.73) and drop the fifth by 6.835 (-0.65 to -7.485).
    /// </summary>
    public void eyebrowiconbtn()
    {

        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(GameObject.Find("eyebrowpencil1"), iTween.Hash("position", new Vector3(2f, 4.6f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyebrowpencil2"), iTween.Hash("position", new Vector3(2f, 3.25f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyebrowpencil3"), iTween.Hash("position", new Vector3(2f, 2.01f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyebrowpencil4"), iTween.Hash("position", new Vector3(2f, 0.74f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyebrowpencil5"), iTween.Hash("position", new Vector3(2f, -0.65f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    }

    /// <summary>
    /// Picks pencil one. The first five tweens park the column and the last five place the "(1)"
    /// set; all ten start in the same frame and last 2 seconds, so they move together. Pencil one
    /// goes to (-0.56, -2.52) and the rest to x about 4.73 at the same height.
    /// </summary>
    public void pencilbtn1()
    {
        iTween.MoveTo(GameObject.Find("eyebrowpencil1"), iTween.Hash("position", new Vector3(2f, 12.73f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyebrowpencil2"), iTween.Hash("position", new Vector3(2f, 11.38f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyebrowpencil3"), iTween.Hash("position", new Vector3(2f, 10.14f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyebrowpencil4"), iTween.Hash("position", new Vector3(2f, 8.87f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyebrowpencil5"), iTween.Hash("position", new Vector3(2f, -7.485f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        // Hiding the icon here means eyebrowiconbtn cannot be pressed again while a pencil is out.
        Eyebroicon.SetActive(false);

        // The chosen pencil is the only one sent to x -0.56; the rest wait at x 4.73.
        iTween.MoveTo(GameObject.Find("eyebrowpencil1 (1)"), iTween.Hash("position", new Vector3(-0.56f, -2.52f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyebrowpencil2 (1)"), iTween.Hash("position", new Vector3(4.73f, -2.52f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyebrowpencil3 (1)"), iTween.Hash("position", new Vector3(4.73f, -2.52f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyebrowpencil4 (1)"), iTween.Hash("position", new Vector3(4.73f, -2.52f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        // This one target uses 4.736 rather than 4.73; the other pencilbtn methods use 4.73 for
        // every waiting pencil.
        iTween.MoveTo(GameObject.Find("eyebrowpencil5 (1)"), iTween.Hash("position", new Vector3(4.736f, -2.52f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    }

    /// <summary>
    /// Same as pencilbtn1, except that "eyebrowpencil2 (1)" takes the ready spot and pencil one
    /// joins the waiting group.
    /// </summary>
    public void pencilbtn2()
    {
        iTween.MoveTo(GameObject.Find("eyebrowpencil1"), iTween.Hash("position", new Vector3(2f, 12.73f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyebrowpencil2"), iTween.Hash("position", new Vector3(2f, 11.38f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyebrowpencil3"), iTween.Hash("position", new Vector3(2f, 10.14f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyebrowpencil4"), iTween.Hash("position", new Vector3(2f, 8.87f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyebrowpencil5"), iTween.Hash("position", new Vector3(2f, -7.485f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        Eyebroicon.SetActive(false);

        iTween.MoveTo(GameObject.Find("eyebrowpencil2 (1)"), iTween.Hash("position", new Vector3(-0.56f, -2.52f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyebrowpencil1 (1)"), iTween.Hash("position", new Vector3(4.73f, -2.52f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyebrowpencil3 (1)"), iTween.Hash("position", new Vector3(4.73f, -2.52f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyebrowpencil4 (1)"), iTween.Hash("position", new Vector3(4.73f, -2.52f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyebrowpencil5 (1)"), iTween.Hash("position", new Vector3(4.73f, -2.52f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    }

    /// <summary>
    /// Same as pencilbtn1 with pencil three at the ready spot; calling a different pencilbtn later
    /// swaps which pencil is ready.
    /// </summary>
    public void pencilbtn3()
    {
        iTween.MoveTo(GameObject.Find("eyebrowpencil1"), iTween.Hash("position", new Vector3(2f, 12.73f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyebrowpencil2"), iTween.Hash("position", new Vector3(2f, 11.38f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyebrowpencil3"), iTween.Hash("position", new Vector3(2f, 10.14f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyebrowpencil4"), iTween.Hash("position", new Vector3(2f, 8.87f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyebrowpencil5"), iTween.Hash("position", new Vector3(2f, -7.485f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        Eyebroicon.SetActive(false);

        // Only the pencil sent to (-0.56, -2.52) changes from method to method; every other target
        // is repeated.
        iTween.MoveTo(GameObject.Find("eyebrowpencil3 (1)"), iTween.Hash("position", new Vector3(-0.56f, -2.52f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyebrowpencil2 (1)"), iTween.Hash("position", new Vector3(4.73f, -2.52f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyebrowpencil1 (1)"), iTween.Hash("position", new Vector3(4.73f, -2.52f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyebrowpencil4 (1)"), iTween.Hash("position", new Vector3(4.73f, -2.52f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyebrowpencil5 (1)"), iTween.Hash("position", new Vector3(4.73f, -2.52f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    }

    /// <summary>
    /// Same pattern with pencil four at the ready spot.
    /// </summary>
    public void pencilbtn4()
    {
        iTween.MoveTo(GameObject.Find("eyebrowpencil1"), iTween.Hash("position", new Vector3(2f, 12.73f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyebrowpencil2"), iTween.Hash("position", new Vector3(2f, 11.38f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyebrowpencil3"), iTween.Hash("position", new Vector3(2f, 10.14f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyebrowpencil4"), iTween.Hash("position", new Vector3(2f, 8.87f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyebrowpencil5"), iTween.Hash("position", new Vector3(2f, -7.485f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        Eyebroicon.SetActive(false);

        iTween.MoveTo(GameObject.Find("eyebrowpencil4 (1)"), iTween.Hash("position", new Vector3(-0.56f, -2.52f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyebrowpencil2 (1)"), iTween.Hash("position", new Vector3(4.73f, -2.52f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyebrowpencil3 (1)"), iTween.Hash("position", new Vector3(4.73f, -2.52f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyebrowpencil1 (1)"), iTween.Hash("position", new Vector3(4.73f, -2.52f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyebrowpencil5 (1)"), iTween.Hash("position", new Vector3(4.73f, -2.52f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    }

    /// <summary>
    /// Same pattern with pencil five at the ready spot. Its waiting position is x 4.73 here but
    /// 4.736 in pencilbtn1, so the two differ by 0.006.
    /// </summary>
    public void pencilbtn5()
    {
        iTween.MoveTo(GameObject.Find("eyebrowpencil1"), iTween.Hash("position", new Vector3(2f, 12.73f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyebrowpencil2"), iTween.Hash("position", new Vector3(2f, 11.38f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyebrowpencil3"), iTween.Hash("position", new Vector3(2f, 10.14f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyebrowpencil4"), iTween.Hash("position", new Vector3(2f, 8.87f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyebrowpencil5"), iTween.Hash("position", new Vector3(2f, -7.485f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        Eyebroicon.SetActive(false);

        iTween.MoveTo(GameObject.Find("eyebrowpencil5 (1)"), iTween.Hash("position", new Vector3(-0.56f, -2.52f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyebrowpencil2 (1)"), iTween.Hash("position", new Vector3(4.73f, -2.52f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyebrowpencil3 (1)"), iTween.Hash("position", new Vector3(4.73f, -2.52f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyebrowpencil4 (1)"), iTween.Hash("position", new Vector3(4.73f, -2.52f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyebrowpencil1 (1)"), iTween.Hash("position", new Vector3(4.73f, -2.52f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    }

    /// <summary>
    /// Runs only when started with StartCoroutine while this behaviour is active. WaitForSeconds
    /// uses scaled time, so the 5-second wait stretches if Time.timeScale is lowered and never
    /// finishes if it is zero.
    /// </summary>
    IEnumerator startscene()
    {
        yield return new WaitForSeconds(5f);
        eyebroscene.SetActive(true);
    }

    }
