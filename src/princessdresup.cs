/*
 * Runs a dress-up screen with three categories of options: hair, dress, and necklace with matching
 * earrings. Each category is shown as five grid objects, and the tab methods switch them so only
 * one category's grid is visible. Each pick method shows one named sprite and hides the other four
 * in its group, adds one to that category's shared counter, and plays a particle effect found by
 * name. Update checks the three counters every frame and shows the next object once every category
 * has at least one pick. nextbtn then loads the level selection scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class princessdresup : MonoBehaviour
{
    /// <summary>
    /// All fifteen grid references are assigned in the Inspector. Each of the three tab methods
    /// sets every one of them, so a single unassigned slot makes all three tab methods throw.
    /// </summary>
    public GameObject hairstylegrid1;
    public GameObject hairstylegrid2;
    public GameObject hairstylegrid3;
    public GameObject hairstylegrid4;
    public GameObject hairstylegrid5;
    public GameObject dressgrid1;
    public GameObject dressgrid2;
    public GameObject dressgrid3;
    public GameObject dressgrid4;
    public GameObject dressgrid5;
    public GameObject nacklessgrid1;
    public GameObject nacklessgrid2;
    public GameObject nacklessgrid3;
    public GameObject nacklessgrid4;
    public GameObject nacklessgrid5;
    /// <summary>
    /// These counters are static, so every instance shares them. Start sets them back on each
    /// visit, so the next button waits for new picks.
    /// </summary>
    static int count;
    /// <summary>
    /// counter counts dress picks, count counts hair picks and value counts necklace picks. Each
    /// pick adds one, even when the same item is chosen again, so these hold the number of clicks,
    /// not the number of distinct items.
    /// </summary>
    static int counter;
    static int value;
    /// <summary>
    /// next is the object that Update reveals. hair is hidden by every hairstyle pick, and nothing
    /// in this class shows it again.
    /// </summary>
    public GameObject next;
    public GameObject hair;

    // Start is called before the first frame update
    void Start()
    {
        count = 0;
        counter = 0;
        value = 0;
        
    }

    // Update is called once per frame
    void Update()
    {
        // All three tests must pass. For example, hairstyle2 then dress4 leaves count 1, counter 1
        // and value 0, so next stays hidden. A following nackles1 makes value 1, and the next
        // frame activates next. Nothing here deactivates it afterwards, so it stays visible
        // through later picks.
        if (count > 0 && counter > 0 && value > 0) { 
        next.SetActive(true);
        }
    }
    /// <summary>
    /// Hair tab: activates the five hair grids and deactivates the ten others. After any tab call,
    /// exactly one category's grids are active, whatever was visible before.
    /// </summary>
    public void hairstyle()
    {
        hairstylegrid1.SetActive(true);
        hairstylegrid2.SetActive(true);
        hairstylegrid3.SetActive(true);
        hairstylegrid4.SetActive(true);
        hairstylegrid5.SetActive(true);
        dressgrid1.SetActive(false);
        dressgrid2.SetActive(false);
        dressgrid3.SetActive(false);
        dressgrid4.SetActive(false);
        dressgrid5.SetActive(false);
        nacklessgrid1.SetActive(false);
        nacklessgrid2.SetActive(false);
        nacklessgrid3.SetActive(false);
        nacklessgrid4.SetActive(false);
        nacklessgrid5.SetActive(false);

    }
    /// <summary>
    /// Each HairStayle object is looked up by name on every call. GameObject.Find returns only
    /// active objects, so these objects must stay active, and only their renderers are switched. If
    /// a name is not found, Find returns null and the GetComponent call throws, so count is not
    /// raised.
    /// </summary>
    public void hairstyle1()
    {
        // All five hair renderers are set on each call, so exactly one ends up enabled whatever
        // was picked before.
        GameObject.Find("HairStayle1").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("HairStayle2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("HairStayle3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("HairStayle4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("HairStayle5").GetComponent<SpriteRenderer>().enabled = false;
        hair.SetActive(false);
        Debug.Log("sssssss");
        // Choosing a style twice gives count 2. Update only needs count above zero, so repeats
        // change nothing visible.
        count++;
        // Hair and dress picks share this effect object by name. Necklace picks use VfxStarWide
        // instead.
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
    }
    /// <summary>
    /// Same steps as hairstyle1, with HairStayle2 left enabled. The other four renderers are
    /// disabled in a different order, which does not change the result.
    /// </summary>
    public void hairstyle2()
    {
        GameObject.Find("HairStayle2").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("HairStayle1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("HairStayle3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("HairStayle4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("HairStayle5").GetComponent<SpriteRenderer>().enabled = false;
        hair.SetActive(false);
        count++;
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
    }
    /// <summary>
    /// Same steps as hairstyle1, with HairStayle3 as the only enabled hair renderer.
    /// </summary>
    public void hairstyle3()
    {
        GameObject.Find("HairStayle3").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("HairStayle2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("HairStayle1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("HairStayle4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("HairStayle5").GetComponent<SpriteRenderer>().enabled = false;
        hair.SetActive(false);
        count++;
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
    }
    /// <summary>
    /// Same steps as hairstyle1, with HairStayle4 as the only enabled hair renderer.
    /// </summary>
    public void hairstyle4()
    {
        GameObject.Find("HairStayle4").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("HairStayle2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("HairStayle3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("HairStayle1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("HairStayle5").GetComponent<SpriteRenderer>().enabled = false;
        hair.SetActive(false);
        count++;
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
    }
    /// <summary>
    /// Same steps as hairstyle1, with HairStayle5 as the only enabled hair renderer. It also raises
    /// count, like the other four.
    /// </summary>
    public void hairstyle5()
    {
        GameObject.Find("HairStayle5").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("HairStayle2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("HairStayle3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("HairStayle4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("HairStayle1").GetComponent<SpriteRenderer>().enabled = false;
        hair.SetActive(false);
        count++;
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
    }

    /// <summary>
    /// Dress tab: activates the five dress grids and deactivates the hair and necklace grids, the
    /// same switch as hairstyle with the roles swapped.
    /// </summary>
    public void dressbtn()
    {
        dressgrid1.SetActive(true);
        dressgrid2.SetActive(true);
        dressgrid3.SetActive(true);
        dressgrid4.SetActive(true);
        dressgrid5.SetActive(true);
        hairstylegrid1.SetActive(false);
        hairstylegrid2.SetActive(false);
        hairstylegrid3.SetActive(false);
        hairstylegrid4.SetActive(false);
        hairstylegrid5.SetActive(false);
        nacklessgrid1.SetActive(false);
        nacklessgrid2.SetActive(false);
        nacklessgrid3.SetActive(false);
        nacklessgrid4.SetActive(false);
        nacklessgrid5.SetActive(false);

    }
    /// <summary>
    /// A dress pick also disables the renderer on the object named dress, which no method here
    /// enables again. It raises counter rather than count. Every name looked up here must belong to
    /// an active object, or Find returns null and the call throws before counter changes.
    /// </summary>
    public void dress1(){
        GameObject.Find("dress1").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("dress2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("dress3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("dress4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("dress5").GetComponent<SpriteRenderer>().enabled = false;
        // Disabled on every dress pick, so the first pick hides it and later picks leave it
        // hidden.
        GameObject.Find("dress").GetComponent<SpriteRenderer>().enabled = false;
        counter++;
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
    }
    public void dress2()
    {
        GameObject.Find("dress2").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("dress1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("dress3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("dress4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("dress5").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("dress").GetComponent<SpriteRenderer>().enabled = false;
        
        // Raised by every dress pick, including repeats of the same dress.
        counter++;
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
    }
    public void dress3()
    {
        GameObject.Find("dress3").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("dress2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("dress1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("dress4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("dress5").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("dress").GetComponent<SpriteRenderer>().enabled = false;
        counter++;
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
    }
    public void dress4()
    {
        GameObject.Find("dress4").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("dress2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("dress3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("dress1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("dress5").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("dress").GetComponent<SpriteRenderer>().enabled = false;
        counter++;
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
    }
    public void dress5()
    {
        GameObject.Find("dress5").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("dress2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("dress3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("dress4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("dress1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("dress").GetComponent<SpriteRenderer>().enabled = false;
        counter++;
        GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
    }

    /// <summary>
    /// Necklace tab: activates the five necklace grids and deactivates the dress and hair grids.
    /// </summary>
    public void nacklesgrid()
    {
        nacklessgrid1.SetActive(true);
        nacklessgrid2.SetActive(true);
        nacklessgrid3.SetActive(true);
        nacklessgrid4.SetActive(true);
        nacklessgrid5.SetActive(true);
        dressgrid1.SetActive(false);
        dressgrid2.SetActive(false);
        dressgrid3.SetActive(false);
        dressgrid4.SetActive(false);
        dressgrid5.SetActive(false);
        hairstylegrid1.SetActive(false);
        hairstylegrid2.SetActive(false);
        hairstylegrid3.SetActive(false);
        hairstylegrid4.SetActive(false);
        hairstylegrid5.SetActive(false);
    }
    /// <summary>
    /// Each necklace pick also chooses the earring with the same number, so necklace and earrings
    /// always change as a pair. The fourth earring is looked up as earing4, and the scene object
    /// must carry exactly that name or every necklace method throws.
    /// </summary>
    public void nackles1()
    {
        GameObject.Find("nackles1").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("nackles2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("nackles3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("nackles4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("nackles5").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("earring1").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("earring2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("earring3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("earing4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("earring5").GetComponent<SpriteRenderer>().enabled = false;
        // value counts necklace picks only; the earrings have no counter of their own. Because
        // Update needs value above zero, a necklace pick is required before next appears.
        value++;
        // Necklace picks play VfxStarWide, a different effect object from the one hair and dress
        // picks use. It must also be active to be found.
        GameObject.Find("VfxStarWide").GetComponent<ParticleSystem>().Play();
    }
    public void nackles2()
    {
        // Same pattern as nackles1, with nackles2 and earring2 left enabled.
        GameObject.Find("nackles2").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("nackles1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("nackles3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("nackles4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("nackles5").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("earring1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("earring2").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("earring3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("earing4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("earring5").GetComponent<SpriteRenderer>().enabled = false;
        value++;
        GameObject.Find("VfxStarWide").GetComponent<ParticleSystem>().Play();
    }
    public void nackles3()
    {
        // Same pattern as nackles1, with nackles3 and earring3 left enabled.
        GameObject.Find("nackles3").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("nackles2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("nackles1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("nackles4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("nackles5").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("earring1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("earring2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("earring3").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("earing4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("earring5").GetComponent<SpriteRenderer>().enabled = false;
        value++;
        GameObject.Find("VfxStarWide").GetComponent<ParticleSystem>().Play();
    }
    public void nackles4()
    {
        // Same pattern as nackles1, with nackles4 and earing4 left enabled.
        GameObject.Find("nackles4").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("nackles2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("nackles3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("nackles1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("nackles5").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("earring1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("earring2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("earring3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("earing4").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("earring5").GetComponent<SpriteRenderer>().enabled = false;
        value++;
        GameObject.Find("VfxStarWide").GetComponent<ParticleSystem>().Play();
    }
    public void nackles5()
    {
        // Same pattern as nackles1, with nackles5 and earring5 left enabled. All ten renderers are
        // set on each call.
        GameObject.Find("nackles5").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("nackles2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("nackles3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("nackles4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("nackles1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("earring1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("earring2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("earring3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("earing4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("earring5").GetComponent<SpriteRenderer>().enabled = true;
        value++;
        GameObject.Find("VfxStarWide").GetComponent<ParticleSystem>().Play();
    }
    /// <summary>
    /// Does not check the counters itself. The three-pick rule is enforced only by when Update
    /// shows the next object.
    /// </summary>
    public void nextbtn()
    {
        // The scene is loaded by name, so "Level Selection" must match a scene included in the
        // build.
        UnityEngine.SceneManagement.SceneManager.LoadScene("Level Selection");
    }
}
