/*
 * Runs an eyeliner step where five pencil objects are chosen from a grid and then touched against
 * the right and left eye objects. The public methods, called from outside this code, slide the
 * grid in and raise one pencil while lowering the rest. Trigger contacts tint a matching liner
 * sprite white and add to the static right or left total. Once both totals are above zero,
 * everything slides back out, a particle flash plays and a coroutine swaps the active scene
 * objects three seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Eyeliner : MonoBehaviour
{

    /// <summary>
    /// Hidden by every one of the five pencil-picking methods, so it disappears as soon as any
    /// pencil is chosen.
    /// </summary>
    public GameObject linericon;
    /// <summary>
    /// Both counters are static, so every Eyeliner instance shares them. A hit on the right-eye
    /// object and a hit on the left-eye object add to the same totals. Start sets them back each
    /// time the step is shown.
    /// </summary>
    static int count;
    static int counter;
    /// <summary>
    /// Deactivated by changescene, three seconds after both eyes have been lined.
    /// </summary>
    public GameObject eyelinerscene;
    /// <summary>
    /// Activated by changescene in the same step that hides eyelinerscene.
    /// </summary>
    public GameObject maskarascene;

    /// <summary>
    /// Each instance's Start zeroes the shared statics, so a hit counted before another instance
    /// runs its own Start is wiped out.
    /// </summary>
    void Start()
    {
        count = 0;
        counter = 0;
    }

    // Update is called once per frame
    void Update()
    {
    }

    /// <summary>
    /// A single contact matches at most one of the ten blocks below, because the other object has
    /// one name and this object has one tag. A pencil name that is not eyepencil1 to eyepencil5, or
    /// a tag other than right or left, changes nothing.
    /// </summary>
    void OnTriggerEnter2D(Collider2D Other)
    {
        // A right-tagged object adds to count whatever its name is. Only the object named exactly
        // r also shows a liner sprite, so other right-tagged objects count hits without any
        // visible change.
        if (Other.gameObject.name == "eyepencil1" && gameObject.tag == "right")
        {
            if (gameObject.name == "r")
            {
                // The three-argument Color constructor sets alpha to 1, so the liner sprite
                // becomes opaque white, which removes any tint. GameObject.Find returns null when
                // no active object has this name, and GetComponent would then throw here, so every
                // liner object must be active in the scene.
                GameObject.Find("rightliner1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f);
            }
            Debug.Log("aaaa");
            count++;
        }
        if (Other.gameObject.name == "eyepencil1" && gameObject.tag == "left")
        {
            // This block mirrors the right-side one for the left eye: the object must be named l
            // to show leftliner1, and any left-tagged contact increments counter.
            if (gameObject.name == "l")
            {
                GameObject.Find("leftliner1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f);
            }
            Debug.Log("bbb");
            counter++;
        }
        // The blocks for pencils 2 to 5 repeat the pencil-1 pair. Each pencil lights its own
        // numbered liner sprite, but all of them feed the same two totals.
        if (Other.gameObject.name == "eyepencil2" && gameObject.tag == "right")
        {
            if (gameObject.name == "r")
            {
                GameObject.Find("rightliner2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f);
            }
            Debug.Log("aaaa");
            count++;
        }
        if (Other.gameObject.name == "eyepencil2" && gameObject.tag == "left")
        {
            if (gameObject.name == "l")
            {
                GameObject.Find("leftliner2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f);
            }
            Debug.Log("bbb");
            counter++;
        }
        if (Other.gameObject.name == "eyepencil3" && gameObject.tag == "right")
        {
            if (gameObject.name == "r")
            {
                GameObject.Find("rightliner3").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f);
            }
            Debug.Log("aaaa");
            count++;
        }
        if (Other.gameObject.name == "eyepencil3" && gameObject.tag == "left")
        {
            if (gameObject.name == "l")
            {
                GameObject.Find("leftliner3").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f);
            }
            Debug.Log("bbb");
            counter++;
        }
        if (Other.gameObject.name == "eyepencil4" && gameObject.tag == "right")
        {
            if (gameObject.name == "r")
            {
                GameObject.Find("rightliner4").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f);
            }
            Debug.Log("aaaa");
            count++;
        }
        if (Other.gameObject.name == "eyepencil4" && gameObject.tag == "left")
        {
            if (gameObject.name == "l")
            {
                GameObject.Find("leftliner4").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f);
            }
            Debug.Log("bbb");
            counter++;
        }
        if (Other.gameObject.name == "eyepencil5" && gameObject.tag == "right")
        {
            if (gameObject.name == "r")
            {
                GameObject.Find("rightliner5").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f);
            }
            Debug.Log("aaaa");
            count++;
        }
        if (Other.gameObject.name == "eyepencil5" && gameObject.tag == "left")
        {
            if (gameObject.name == "l")
            {
                GameObject.Find("leftliner5").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f);
            }
            Debug.Log("bbb");
            counter++;
        }
        // Both counters are set back once they are above zero, so later touches do not start the
        // tweens, the flash and another changescene coroutine again.
        if (count > 0 && counter > 0)
        {
            // Example: pencil 3 touches r, so count becomes 1. Later, pencil 1 touches l, so
            // counter becomes 1, and this branch runs on that second contact. A second hit on the
            // same eye before the other eye has been touched only raises that side's total.
            count = 0;
            counter = 0;
            // Every pencil goes to local y -7.83, the same lowered position that the
            // pencil-picking methods give to unselected pencils, so no pencil stays raised.
            iTween.MoveTo(GameObject.Find("eyepencil5"), iTween.Hash("position", new Vector3(1.43f, -7.83f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
            iTween.MoveTo(GameObject.Find("eyepencil2"), iTween.Hash("position", new Vector3(1.43f, -7.83f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
            iTween.MoveTo(GameObject.Find("eyepencil3"), iTween.Hash("position", new Vector3(1.43f, -7.83f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
            iTween.MoveTo(GameObject.Find("eyepencil4"), iTween.Hash("position", new Vector3(1.43f, -7.83f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
            iTween.MoveTo(GameObject.Find("eyepencil1"), iTween.Hash("position", new Vector3(1.43f, -7.83f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
            // The grid slots return to x 6.75 and keep the y values that eyelinericon uses, so
            // this reverses the slide to x 4.17.
            iTween.MoveTo(GameObject.Find("eyepencilgrid1"), iTween.Hash("position", new Vector3(6.75f, 1.02f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
            iTween.MoveTo(GameObject.Find("eyepencilgrid2"), iTween.Hash("position", new Vector3(6.75f, 0.15f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
            iTween.MoveTo(GameObject.Find("eyepencilgrid3"), iTween.Hash("position", new Vector3(6.75f, -0.69f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
            iTween.MoveTo(GameObject.Find("eyepencilgrid4"), iTween.Hash("position", new Vector3(6.75f, -1.54f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
            iTween.MoveTo(GameObject.Find("eyepencilgrid5"), iTween.Hash("position", new Vector3(6.75f, -2.49f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
            // The flash system is looked up by name when this line runs, so it must be active when
            // the second eye is completed.
            GameObject.Find("VfxParticleCamFlashes").GetComponent<ParticleSystem>().Play();
            // The coroutine runs on this instance. Unity stops it if this GameObject is
            // deactivated before the wait ends, and the scene swap would then never happen.
            StartCoroutine(changescene());
        }
    }
    /// <summary>
    /// Slides the five grid slots to local x 4.17, stacked from y 1.02 down to -2.49. Because the
    /// move is local, the positions are relative to each slot's parent. Every tween lasts two
    /// seconds with a bouncing ease.
    /// </summary>
    public void eyelinericon()
    {
        iTween.MoveTo(GameObject.Find("eyepencilgrid1"), iTween.Hash("position", new Vector3(4.17f, 1.02f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyepencilgrid2"), iTween.Hash("position", new Vector3(4.17f, 0.15f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyepencilgrid3"), iTween.Hash("position", new Vector3(4.17f, -0.69f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyepencilgrid4"), iTween.Hash("position", new Vector3(4.17f, -1.54f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyepencilgrid5"), iTween.Hash("position", new Vector3(4.17f, -2.49f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    }
    /// <summary>
    /// Raises pencil 1 to local y -5.79 and sends the other four to -7.83. Whichever pencil was
    /// picked before is lowered again, and only the newest choice stays up.
    /// </summary>
    public void eyepencil1()
    {
        linericon.SetActive(false);
        iTween.MoveTo(GameObject.Find("eyepencil1"), iTween.Hash("position", new Vector3(1.43f, -5.79f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyepencil2"), iTween.Hash("position", new Vector3(1.43f, -7.83f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyepencil3"), iTween.Hash("position", new Vector3(1.43f, -7.83f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyepencil4"), iTween.Hash("position", new Vector3(1.43f, -7.83f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyepencil5"), iTween.Hash("position", new Vector3(1.43f, -7.83f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    }
    /// <summary>
    /// Same pattern as eyepencil1, with pencil 2 raised. linericon is hidden after the tweens start
    /// rather than before, which makes no difference because MoveTo only starts a tween and
    /// returns.
    /// </summary>
    public void eyepencil2()
    {
        iTween.MoveTo(GameObject.Find("eyepencil2"), iTween.Hash("position", new Vector3(1.43f, -5.79f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyepencil1"), iTween.Hash("position", new Vector3(1.43f, -7.83f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyepencil3"), iTween.Hash("position", new Vector3(1.43f, -7.83f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyepencil4"), iTween.Hash("position", new Vector3(1.43f, -7.83f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyepencil5"), iTween.Hash("position", new Vector3(1.43f, -7.83f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        linericon.SetActive(false);
    }
    /// <summary>
    /// Raises pencil 3 to -5.79 and lowers pencils 1, 2, 4 and 5 to -7.83.
    /// </summary>
    public void eyepencil3()
    {
        iTween.MoveTo(GameObject.Find("eyepencil3"), iTween.Hash("position", new Vector3(1.43f, -5.79f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyepencil2"), iTween.Hash("position", new Vector3(1.43f, -7.83f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyepencil1"), iTween.Hash("position", new Vector3(1.43f, -7.83f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyepencil4"), iTween.Hash("position", new Vector3(1.43f, -7.83f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyepencil5"), iTween.Hash("position", new Vector3(1.43f, -7.83f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        linericon.SetActive(false);
    }
    /// <summary>
    /// Raises pencil 4 to -5.79 and lowers the other four to -7.83.
    /// </summary>
    public void eyepencil4()
    {
        iTween.MoveTo(GameObject.Find("eyepencil4"), iTween.Hash("position", new Vector3(1.43f, -5.79f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyepencil2"), iTween.Hash("position", new Vector3(1.43f, -7.83f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyepencil3"), iTween.Hash("position", new Vector3(1.43f, -7.83f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyepencil1"), iTween.Hash("position", new Vector3(1.43f, -7.83f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyepencil5"), iTween.Hash("position", new Vector3(1.43f, -7.83f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        linericon.SetActive(false);
    }
    /// <summary>
    /// Raises pencil 5 to -5.79 and lowers the other four to -7.83. It is the last of the five
    /// near-identical pickers, so a change to the raised or lowered height has to be made in all
    /// five and in the reset branch above.
    /// </summary>
    public void eyepencil5()
    {
        iTween.MoveTo(GameObject.Find("eyepencil5"), iTween.Hash("position", new Vector3(1.43f, -5.79f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyepencil2"), iTween.Hash("position", new Vector3(1.43f, -7.83f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyepencil3"), iTween.Hash("position", new Vector3(1.43f, -7.83f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyepencil4"), iTween.Hash("position", new Vector3(1.43f, -7.83f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("eyepencil1"), iTween.Hash("position", new Vector3(1.43f, -7.83f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        linericon.SetActive(false);
    }
    IEnumerator changescene()
    {
        // The three-second wait is longer than the two-second return tweens, so the swap happens
        // about one second after they end. WaitForSeconds uses scaled time, so it never finishes
        // while Time.timeScale is 0.
        yield return new WaitForSeconds(3f);
        // The old step is hidden before the next one is shown, so for the rest of this frame
        // neither scene object is active.
        eyelinerscene.SetActive(false);
        maskarascene.SetActive(true);
    }
}
