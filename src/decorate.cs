/*
 * Runs a car-painting step in a Unity scene. Each frame it reveals the base car chosen by
 * GameManager.Instance.selectioncar along with that car's paint panel. Color buttons switch which
 * colored overlay and brush are active. Touching a named brush collider with this object's trigger
 * fades that overlay in while the base car fades out, in four steps tracked by three private
 * counters: one shared by the truck colors, one by the dog car colors and one shared by the jeep,
 * police car and mini car colors. On the fourth matching touch the overlay is opaque, the base is
 * transparent, the brush is hidden and the next button appears; next() then loads the scene named
 * "main scene".
 */
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Unity sends OnTriggerEnter only between 3D colliders, and only when at least one of the two is
/// marked as a trigger and at least one side has a Rigidbody. This object and the brushes must be
/// set up that way for any painting to happen. Scene objects are reached two ways: through the
/// public fields below and through GameObject.Find by exact name, so renaming objects in the scene
/// changes which branches can run.
/// </summary>
public class decorate : MonoBehaviour
{
    /// <summary>
    /// These are fade stage counters. Each starts at 0 and rises by one per matching brush touch,
    /// up to 3. value serves the four truck brushes, count serves the four dog car brushes, and
    /// counter serves the twelve jeep, police car and mini car brushes. At 3 a further touch
    /// reapplies the final colors without incrementing, so none passes 3. Because all colors in a
    /// group share one counter, changing color within the group continues from the stage already
    /// reached.
    /// </summary>
    int count, value, counter;


    /// <summary>
    /// These objects are assigned in the Inspector. Roughly, they are paint panels shown for the
    /// selected car, the brush objects the color buttons turn on and the final fade step turns off,
    /// the colored overlay objects toggled by the buttons, and the next button shown at the end of
    /// a fade. The field star is declared here but not read by any method below.
    /// </summary>
    public GameObject star, truckpaint, dogcarpaint, jeeppaint, minipaint, policecarpaint, carpaintbrush, truckpinkbrush, truckyellowbrush, truckpurplebrush, dogcarfrozibrush, dogcargreenbrush, dogcarbluebrush, dogcaryellowbrush, jeepgreenbrush, jeeporangebrush, jeepyellowbrush, jeepredbrush, policebluebrush, policepinkbrush, policeredbrush, policeyellowbrush, minibluebrush, minipinkbrush, minipurplebrush, miniredbrush, greentruck, pinktruck, yellowtruck, purpletruck, dogcarfrozi, dogcargreen, dogcarpurple, dogcaryellow, jeepgreen, jeeporange, jeepyellow, jeepred, minipink, miniblue, minipurple, minired, policecarblue, policecarpink, policecarred, policecaryellow, nextbtn;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // This runs every frame, so the chosen car's renderer and panel are re-enabled
        // continually. At most one branch runs per frame, and a selectioncar value outside 0
        // through 4 changes nothing. No branch disables a renderer or panel, so whatever an
        // earlier selection turned on stays on.
        if (GameManager.Instance.selectioncar == 0 )
        {
            // GameObject.Find matches the exact name among active objects only, and it runs again
            // every frame. This "black-car" sprite is the same name the four truck chains in
            // OnTriggerEnter fade out, so its alpha at any moment reflects the truck stage.
            GameObject.Find("black-car").GetComponent<SpriteRenderer>().enabled = true;
            // Calling SetActive(true) on an object that is already active changes nothing, so
            // repeating it each frame leaves the panel as it is after the first frame.
            truckpaint.SetActive(true);
        }
        else if (GameManager.Instance.selectioncar ==1)
        {
            // Selection 1 shows the dog-car sprite, which the count-driven chains fade, together
            // with its panel.
            GameObject.Find("dog-car").GetComponent<SpriteRenderer>().enabled = true;
            dogcarpaint.SetActive(true);
        }
        else if (GameManager.Instance.selectioncar == 2)
        {
            // Selection 2 shows the jeep sprite, which the four jeep chains fade using the shared
            // counter field.
            GameObject.Find("jeep").GetComponent<SpriteRenderer>().enabled = true;
            jeeppaint.SetActive(true);
        }
        else if (GameManager.Instance.selectioncar == 3)
        {
            // Selection 3 shows mini-car1, the base sprite faded by the four mini chains, which
            // also read counter.
            GameObject.Find("mini-car1").GetComponent<SpriteRenderer>().enabled = true;
            minipaint.SetActive(true);
        }
        else if (GameManager.Instance.selectioncar == 4)
        {
            // Selection 4 shows policecar, the base sprite faded by the police chains, again
            // driven by counter.
            GameObject.Find("policecar").GetComponent<SpriteRenderer>().enabled = true;
            policecarpaint.SetActive(true);
        }
    }

    /// <summary>
    /// The touching collider's GameObject name selects the brush. The body is twenty independent
    /// chains, one per brush name. Each chain first tests its stage counter, then the name, so at
    /// most one branch of a chain runs. Names are distinct across chains, so one call advances at
    /// most one counter by one. A name matching no chain leaves all counters and colors unchanged.
    /// Every chain uses the same overlay/base alpha pairs: 100/200, 150/150, 200/100, then 255/0.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        // This is stage 0 of the green truck chain. Across the first three steps the overlay and
        // base alphas always sum to 300 (100+200, 150+150, 200+100), so one sprite fades in as the
        // other fades out. The fourth step breaks the pattern, with 255 for the overlay and 0 for
        // the base.
        if (value == 0)
        {
            // Matching is an exact, case-sensitive string comparison, spaces and hyphen included.
            // transform.name returns the same string as the GameObject's name, so the scene brush
            // must carry this name verbatim.
            if (other.gameObject.transform.name == "green-paint brush")
            {
                // RGB of 255 leaves the sprite's own colors untinted, so only the alpha byte
                // matters. 100 of 255 makes the green overlay about 39% opaque. GameObject.Find
                // skips inactive objects, so "green truck" must be active when this runs.
                GameObject.Find("green truck").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 100);
                // At the same time the base truck drops to alpha 200, about 78% opaque, which
                // starts the cross-fade from the base car toward the colored one.
                GameObject.Find("black-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 200);
                // The increment happens only on a name match, so unrelated touches never move the
                // stage. The next green touch takes the value == 1 branch.
                value++;

            }


        }
        else if (value == 1)
        {
            // Stage 1 is the midpoint: both sprites sit at alpha 150, about 59% each.
            if (other.gameObject.transform.name == "green-paint brush")
            {
                GameObject.Find("green truck").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 150);
                GameObject.Find("black-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 150);
                value++;

            }

        }
        else if (value == 2)
        {
            // Stage 2 mirrors stage 0, with the overlay now at 200 and the base at 100.
            if (other.gameObject.transform.name == "green-paint brush")
            {
                GameObject.Find("green truck").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 200);
                GameObject.Find("black-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 100);
                value++;

            }

        }
        else if (value == 3)
        {
            // Trace for four green touches: value goes 0→1 (100/200), 1→2 (150/150), 2→3
            // (200/100), then stays at 3 (255/0). This final branch has no increment, so value
            // stays 3 and every later truck-brush touch lands in its final branch again,
            // re-setting the same colors.
            if (other.gameObject.transform.name == "green-paint brush")
            {
                // Alpha 255 makes the overlay fully opaque. The base, set to alpha 0 on the next
                // line, becomes invisible while its renderer stays enabled; Update only sets
                // enabled, never color, so the transparency persists.
                GameObject.Find("green truck").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 255);
                GameObject.Find("black-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 0);
                // This deactivates carpaintbrush, the object greenbtn turns on, so that brush
                // disappears once the green fade completes.
                carpaintbrush.SetActive(false);
                // This shows the next button. Nothing in this class hides it again; next() is the
                // method here that leaves the scene.
                nextbtn.SetActive(true);

            }

        }
        // The pink chain repeats the green steps on the "pink truck" overlay and reads the same
        // value counter. For example, after two green touches value is 2, so the first pink touch
        // applies 200/100 straight away to the pink overlay.
        if (value == 0)
        {
            if (other.gameObject.transform.name == "pink-paint brush")
            {
                // The overlay for this chain is looked up by the name "pink truck", so it too must
                // be active when the brush arrives.
                GameObject.Find("pink truck").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 100);
                GameObject.Find("black-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 200);
                value++;

            }


        }
        else if (value == 1)
        {
            if (other.gameObject.transform.name == "pink-paint brush")
            {
                GameObject.Find("pink truck").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 150);
                GameObject.Find("black-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 150);
                value++;

            }

        }
        else if (value == 2)
        {
            if (other.gameObject.transform.name == "pink-paint brush")
            {
                GameObject.Find("pink truck").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 200);
                GameObject.Find("black-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 100);
                value++;

            }

        }
        else if (value == 3)
        {
            if (other.gameObject.transform.name == "pink-paint brush")
            {
                // At value 3 the pink overlay becomes opaque, and truckpinkbrush, the brush
                // pinkbtn activates, is then switched off.
                GameObject.Find("pink truck").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 255);
                GameObject.Find("black-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 0);
                truckpinkbrush.SetActive(false);
                nextbtn.SetActive(true);

            }
            
           

        }
        // The yellow truck chain runs the same four steps on the "yellow truck" overlay, sharing
        // value with green and pink.
        if (value == 0)
        {
            if (other.gameObject.transform.name == "yellow-paint brush")
            {
                GameObject.Find("yellow truck").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 100);
                GameObject.Find("black-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 200);
                value++;

            }


        }
        else if (value == 1)
        {
            if (other.gameObject.transform.name == "yellow-paint brush")
            {
                GameObject.Find("yellow truck").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 150);
                GameObject.Find("black-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 150);
                value++;

            }

        }
        else if (value == 2)
        {
            if (other.gameObject.transform.name == "yellow-paint brush")
            {
                GameObject.Find("yellow truck").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 200);
                GameObject.Find("black-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 100);
                value++;

            }

        }
        else if (value == 3)
        {
            if (other.gameObject.transform.name == "yellow-paint brush")
            {
                // The final yellow step hides truckyellowbrush, the brush turned on by yellowkbtn.
                GameObject.Find("yellow truck").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 255);
                GameObject.Find("black-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 0);
                truckyellowbrush.SetActive(false);
                nextbtn.SetActive(true);

            }



        }
        // The purple chain is the last one that reads value. Its final step turns off
        // truckpurplebrush, which purplebtn activates.
        if (value == 0)
        {
            if (other.gameObject.transform.name == "purple-paint brush")
            {
                GameObject.Find("purple truck").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 100);
                GameObject.Find("black-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 200);
                value++;

            }


        }
        else if (value == 1)
        {
            if (other.gameObject.transform.name == "purple-paint brush")
            {
                GameObject.Find("purple truck").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 150);
                GameObject.Find("black-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 150);
                value++;

            }

        }
        else if (value == 2)
        {
            if (other.gameObject.transform.name == "purple-paint brush")
            {
                GameObject.Find("purple truck").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 200);
                GameObject.Find("black-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 100);
                value++;

            }

        }
        else if (value == 3)
        {
            if (other.gameObject.transform.name == "purple-paint brush")
            {
                GameObject.Find("purple truck").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 255);
                GameObject.Find("black-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 0);
                truckpurplebrush.SetActive(false);
                nextbtn.SetActive(true);

            }



        }

        // The dog car chains use count instead of value, so truck progress does not carry into the
        // dog car fade. The base sprite faded by these four chains is "dog-car".
        if (count == 0)
        {
            if (other.gameObject.transform.name == "dogcarfrozi-paint brush")
            {
                // Same first step as the trucks: the "dogcar frozi" overlay goes to alpha 100 and
                // the dog-car base to 200.
                GameObject.Find("dogcar frozi").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 100);
                GameObject.Find("dog-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 200);
                count++;

            }


        }
        else if (count == 1)
        {
            if (other.gameObject.transform.name == "dogcarfrozi-paint brush")
            {
                GameObject.Find("dogcar frozi").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 150);
                GameObject.Find("dog-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 150);
                count++;

            }

        }
        else if (count == 2)
        {
            if (other.gameObject.transform.name == "dogcarfrozi-paint brush")
            {
                GameObject.Find("dogcar frozi").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 200);
                GameObject.Find("dog-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 100);
                count++;

            }

        }
        else if (count == 3)
        {
            if (other.gameObject.transform.name == "dogcarfrozi-paint brush")
            {
                GameObject.Find("dogcar frozi").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 255);
                GameObject.Find("dog-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 0);
                // At count 3 the frozi fade is complete and dogcarfrozibrush, the brush
                // dogcarfrozibtn turns on, is deactivated.
                dogcarfrozibrush.SetActive(false);
                nextbtn.SetActive(true);

            }

        }

        // The green dog car chain shares count with the frozi, blue and yellow dog car chains, so
        // its first touch continues from whatever stage they reached.
        if (count == 0)
        {
            if (other.gameObject.transform.name == "dogcargreen-paint brush")
            {
                GameObject.Find("dogcar green").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 100);
                GameObject.Find("dog-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 200);
                count++;

            }


        }
        else if (count == 1)
        {
            if (other.gameObject.transform.name == "dogcargreen-paint brush")
            {
                GameObject.Find("dogcar green").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 150);
                GameObject.Find("dog-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 150);
                count++;

            }

        }
        else if (count == 2)
        {
            if (other.gameObject.transform.name == "dogcargreen-paint brush")
            {
                GameObject.Find("dogcar green").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 200);
                GameObject.Find("dog-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 100);
                count++;

            }

        }
        else if (count == 3)
        {
            if (other.gameObject.transform.name == "dogcargreen-paint brush")
            {
                GameObject.Find("dogcar green").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 255);
                GameObject.Find("dog-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 0);
                dogcargreenbrush.SetActive(false);
                nextbtn.SetActive(true);

            }

        }

        // Here the brush named "dogcarblue-paint brush" drives the overlay named "dogcar purple".
        // Likewise, dogcarbluebtn activates the dogcarpurple field together with dogcarbluebrush,
        // so these names are paired throughout.
        if (count == 0)
        {
            if (other.gameObject.transform.name == "dogcarblue-paint brush")
            {
                GameObject.Find("dogcar purple").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 100);
                GameObject.Find("dog-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 200);
                count++;

            }


        }
        else if (count == 1)
        {
            if (other.gameObject.transform.name == "dogcarblue-paint brush")
            {
                GameObject.Find("dogcar purple").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 150);
                GameObject.Find("dog-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 150);
                count++;

            }

        }
        else if (count == 2)
        {
            if (other.gameObject.transform.name == "dogcarblue-paint brush")
            {
                GameObject.Find("dogcar purple").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 200);
                GameObject.Find("dog-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 100);
                count++;

            }

        }
        else if (count == 3)
        {
            if (other.gameObject.transform.name == "dogcarblue-paint brush")
            {
                GameObject.Find("dogcar purple").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 255);
                GameObject.Find("dog-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 0);
                // This hides dogcarbluebrush at the end of the blue brush's fade, matching the
                // brush dogcarbluebtn activates.
                dogcarbluebrush.SetActive(false);
                nextbtn.SetActive(true);

            }

        }

        // This is the last dog car chain. At count 3 it hides dogcaryellowbrush and shows the next
        // button.
        if (count == 0)
        {
            if (other.gameObject.transform.name == "dogcaryellow-paint brush")
            {
                GameObject.Find("dogcar yellow").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 100);
                GameObject.Find("dog-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 200);
                count++;

            }


        }
        else if (count == 1)
        {
            if (other.gameObject.transform.name == "dogcaryellow-paint brush")
            {
                GameObject.Find("dogcar yellow").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 150);
                GameObject.Find("dog-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 150);
                count++;

            }

        }
        else if (count == 2)
        {
            if (other.gameObject.transform.name == "dogcaryellow-paint brush")
            {
                GameObject.Find("dogcar yellow").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 200);
                GameObject.Find("dog-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 100);
                count++;

            }

        }
        else if (count == 3)
        {
            if (other.gameObject.transform.name == "dogcaryellow-paint brush")
            {
                GameObject.Find("dogcar yellow").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 255);
                GameObject.Find("dog-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 0);
                dogcaryellowbrush.SetActive(false);
                nextbtn.SetActive(true);

            }

        }



        // From here on, twelve chains share counter: four jeep, four police car and four mini car
        // colors. Each fades its own overlay over the jeep, policecar or mini-car1 base.
        if (counter == 0)
        {
            if (other.gameObject.transform.name == "jeepgreen-paint brush")
            {
                GameObject.Find("jeep green 1").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 100);
                GameObject.Find("jeep").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 200);
                // A match raises counter, which every later chain in this method reads, not only
                // the jeep ones.
                counter++;

            }


        }
        else if (counter == 1)
        {
            if (other.gameObject.transform.name == "jeepgreen-paint brush")
            {
                GameObject.Find("jeep green 1").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 150);
                GameObject.Find("jeep").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 150);
                counter++;

            }

        }
        else if (counter == 2)
        {
            if (other.gameObject.transform.name == "jeepgreen-paint brush")
            {
                GameObject.Find("jeep green 1").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 200);
                GameObject.Find("jeep").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 100);
                counter++;

            }

        }
        else if (counter == 3)
        {
            if (other.gameObject.transform.name == "jeepgreen-paint brush")
            {
                GameObject.Find("jeep green 1").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 255);
                GameObject.Find("jeep").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 0);
                jeepgreenbrush.SetActive(false);
                nextbtn.SetActive(true);

            }

        }

        // This is the orange jeep chain. For example, if one jeep green touch came first, counter
        // is 1 and the first orange touch applies 150/150 to "jeep orange 1".
        if (counter == 0)
        {
            if (other.gameObject.transform.name == "jeeporange-paint brush")
            {
                GameObject.Find("jeep orange 1").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 100);
                GameObject.Find("jeep").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 200);
                counter++;

            }


        }
        else if (counter == 1)
        {
            if (other.gameObject.transform.name == "jeeporange-paint brush")
            {
                GameObject.Find("jeep orange 1").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 150);
                GameObject.Find("jeep").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 150);
                counter++;

            }

        }
        else if (counter == 2)
        {
            if (other.gameObject.transform.name == "jeeporange-paint brush")
            {
                GameObject.Find("jeep orange 1").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 200);
                GameObject.Find("jeep").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 100);
                counter++;

            }

        }
        else if (counter == 3)
        {
            if (other.gameObject.transform.name == "jeeporange-paint brush")
            {
                GameObject.Find("jeep orange 1").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 255);
                GameObject.Find("jeep").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 0);
                jeeporangebrush.SetActive(false);
                nextbtn.SetActive(true);

            }

        }

        // The yellow jeep chain fades "jeep yellow 1" over the jeep base, using the same shared
        // counter stages.
        if (counter == 0)
        {
            if (other.gameObject.transform.name == "jeepyellow-paint brush")
            {
                GameObject.Find("jeep yellow 1").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 100);
                GameObject.Find("jeep").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 200);
                counter++;

            }


        }
        else if (counter == 1)
        {
            if (other.gameObject.transform.name == "jeepyellow-paint brush")
            {
                GameObject.Find("jeep yellow 1").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 150);
                GameObject.Find("jeep").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 150);
                counter++;

            }

        }
        else if (counter == 2)
        {
            if (other.gameObject.transform.name == "jeepyellow-paint brush")
            {
                GameObject.Find("jeep yellow 1").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 200);
                GameObject.Find("jeep").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 100);
                counter++;

            }

        }
        else if (counter == 3)
        {
            if (other.gameObject.transform.name == "jeepyellow-paint brush")
            {
                GameObject.Find("jeep yellow 1").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 255);
                GameObject.Find("jeep").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 0);
                jeepyellowbrush.SetActive(false);
                nextbtn.SetActive(true);

            }

        }

        // The red jeep chain. Its final step hides jeepredbrush, which jeepredbtn turns on.
        if (counter == 0)
        {
            if (other.gameObject.transform.name == "jeepred-paint brush")
            {
                GameObject.Find("jeep red 1").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 100);
                GameObject.Find("jeep").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 200);
                counter++;

            }


        }
        else if (counter == 1)
        {
            if (other.gameObject.transform.name == "jeepred-paint brush")
            {
                GameObject.Find("jeep red 1").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 150);
                GameObject.Find("jeep").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 150);
                counter++;

            }

        }
        else if (counter == 2)
        {
            if (other.gameObject.transform.name == "jeepred-paint brush")
            {
                GameObject.Find("jeep red 1").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 200);
                GameObject.Find("jeep").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 100);
                counter++;

            }

        }
        else if (counter == 3)
        {
            if (other.gameObject.transform.name == "jeepred-paint brush")
            {
                GameObject.Find("jeep red 1").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 255);
                GameObject.Find("jeep").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 0);
                jeepredbrush.SetActive(false);
                nextbtn.SetActive(true);

            }

        }
        // The police chains fade the policecar base and also read counter. Any jeep or mini
        // touches made earlier in the same scene would already have advanced it.
        if (counter == 0)
        {
            if (other.gameObject.transform.name == "policeblue-paint brush")
            {
                GameObject.Find("policecar blue").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 100);
                GameObject.Find("policecar").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 200);
                counter++;

            }


        }
        else if (counter == 1)
        {
            if (other.gameObject.transform.name == "policeblue-paint brush")
            {
                GameObject.Find("policecar blue").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 150);
                GameObject.Find("policecar").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 150);
                counter++;

            }

        }
        else if (counter == 2)
        {
            if (other.gameObject.transform.name == "policeblue-paint brush")
            {
                GameObject.Find("policecar blue").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 200);
                GameObject.Find("policecar").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 100);
                counter++;

            }

        }
        else if (counter == 3)
        {
            if (other.gameObject.transform.name == "policeblue-paint brush")
            {
                GameObject.Find("policecar blue").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 255);
                GameObject.Find("policecar").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 0);
                // At counter 3 the blue police overlay is opaque, the policecar base is invisible,
                // and policebluebrush is turned off.
                policebluebrush.SetActive(false);
                nextbtn.SetActive(true);

            }

        }

        // The pink police chain follows the same four alpha pairs on "policecar pink".
        if (counter == 0)
        {
            if (other.gameObject.transform.name == "policepink-paint brush")
            {
                GameObject.Find("policecar pink").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 100);
                GameObject.Find("policecar").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 200);
                counter++;

            }


        }
        else if (counter == 1)
        {
            if (other.gameObject.transform.name == "policepink-paint brush")
            {
                GameObject.Find("policecar pink").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 150);
                GameObject.Find("policecar").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 150);
                counter++;

            }

        }
        else if (counter == 2)
        {
            if (other.gameObject.transform.name == "policepink-paint brush")
            {
                GameObject.Find("policecar pink").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 200);
                GameObject.Find("policecar").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 100);
                counter++;

            }

        }
        else if (counter == 3)
        {
            if (other.gameObject.transform.name == "policepink-paint brush")
            {
                GameObject.Find("policecar pink").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 255);
                GameObject.Find("policecar").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 0);
                policepinkbrush.SetActive(false);
                nextbtn.SetActive(true);

            }

        }

        // The red police chain fades "policecar red" over the policecar base.
        if (counter == 0)
        {
            if (other.gameObject.transform.name == "policered-paint brush")
            {
                GameObject.Find("policecar red").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 100);
                GameObject.Find("policecar").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 200);
                counter++;

            }


        }
        else if (counter == 1)
        {
            if (other.gameObject.transform.name == "policered-paint brush")
            {
                GameObject.Find("policecar red").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 150);
                GameObject.Find("policecar").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 150);
                counter++;

            }

        }
        else if (counter == 2)
        {
            if (other.gameObject.transform.name == "policered-paint brush")
            {
                GameObject.Find("policecar red").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 200);
                GameObject.Find("policecar").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 100);
                counter++;

            }

        }
        else if (counter == 3)
        {
            if (other.gameObject.transform.name == "policered-paint brush")
            {
                GameObject.Find("policecar red").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 255);
                GameObject.Find("policecar").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 0);
                policeredbrush.SetActive(false);
                nextbtn.SetActive(true);

            }

        }

        // The yellow police chain. Its final step turns off policeyellowbrush, which
        // policeyellowbtn activates.
        if (counter == 0)
        {
            if (other.gameObject.transform.name == "policeyellow-paint brush")
            {
                GameObject.Find("policecar yellow").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 100);
                GameObject.Find("policecar").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 200);
                counter++;

            }


        }
        else if (counter == 1)
        {
            if (other.gameObject.transform.name == "policeyellow-paint brush")
            {
                GameObject.Find("policecar yellow").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 150);
                GameObject.Find("policecar").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 150);
                counter++;

            }

        }
        else if (counter == 2)
        {
            if (other.gameObject.transform.name == "policeyellow-paint brush")
            {
                GameObject.Find("policecar yellow").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 200);
                GameObject.Find("policecar").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 100);
                counter++;

            }

        }
        else if (counter == 3)
        {
            if (other.gameObject.transform.name == "policeyellow-paint brush")
            {
                GameObject.Find("policecar yellow").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 255);
                GameObject.Find("policecar").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 0);
                policeyellowbrush.SetActive(false);
                nextbtn.SetActive(true);

            }

        }

        // The mini car chains fade colored overlays named like "pink-mini-car" over the mini-car1
        // base, still driven by counter.
        if (counter == 0)
        {
            if (other.gameObject.transform.name == "minipink-paint brush")
            {
                GameObject.Find("pink-mini-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 100);
                GameObject.Find("mini-car1").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 200);
                counter++;

            }


        }
        else if (counter == 1)
        {
            if (other.gameObject.transform.name == "minipink-paint brush")
            {
                GameObject.Find("pink-mini-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 150);
                GameObject.Find("mini-car1").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 150);
                counter++;

            }

        }
        else if (counter == 2)
        {
            if (other.gameObject.transform.name == "minipink-paint brush")
            {
                GameObject.Find("pink-mini-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 200);
                GameObject.Find("mini-car1").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 100);
                counter++;

            }

        }
        else if (counter == 3)
        {
            if (other.gameObject.transform.name == "minipink-paint brush")
            {
                GameObject.Find("pink-mini-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 255);
                GameObject.Find("mini-car1").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 0);
                minipinkbrush.SetActive(false);
                nextbtn.SetActive(true);

            }

        }

        // The blue mini chain. Its overlay name "blue-mini-car" must match the scene object
        // exactly for Find to succeed.
        if (counter == 0)
        {
            if (other.gameObject.transform.name == "miniblue-paint brush")
            {
                GameObject.Find("blue-mini-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 100);
                GameObject.Find("mini-car1").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 200);
                counter++;

            }


        }
        else if (counter == 1)
        {
            if (other.gameObject.transform.name == "miniblue-paint brush")
            {
                GameObject.Find("blue-mini-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 150);
                GameObject.Find("mini-car1").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 150);
                counter++;

            }

        }
        else if (counter == 2)
        {
            if (other.gameObject.transform.name == "miniblue-paint brush")
            {
                GameObject.Find("blue-mini-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 200);
                GameObject.Find("mini-car1").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 100);
                counter++;

            }

        }
        else if (counter == 3)
        {
            if (other.gameObject.transform.name == "miniblue-paint brush")
            {
                GameObject.Find("blue-mini-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 255);
                GameObject.Find("mini-car1").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 0);
                minibluebrush.SetActive(false);
                nextbtn.SetActive(true);

            }

        }
        // The purple mini chain. Its last step hides minipurplebrush, which minipurplwbtn
        // activates.
        if (counter == 0)
        {
            if (other.gameObject.transform.name == "minipurple-paint brush")
            {
                GameObject.Find("purple-mini-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 100);
                GameObject.Find("mini-car1").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 200);
                counter++;

            }


        }
        else if (counter == 1)
        {
            if (other.gameObject.transform.name == "minipurple-paint brush")
            {
                GameObject.Find("purple-mini-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 150);
                GameObject.Find("mini-car1").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 150);
                counter++;

            }

        }
        else if (counter == 2)
        {
            if (other.gameObject.transform.name == "minipurple-paint brush")
            {
                GameObject.Find("purple-mini-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 200);
                GameObject.Find("mini-car1").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 100);
                counter++;

            }

        }
        else if (counter == 3)
        {
            if (other.gameObject.transform.name == "minipurple-paint brush")
            {
                GameObject.Find("purple-mini-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 255);
                GameObject.Find("mini-car1").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 0);
                minipurplebrush.SetActive(false);
                nextbtn.SetActive(true);

            }

        }

        // This is the last chain in the method. A "minired-paint brush" touch at counter 3 again
        // leaves counter at 3.
        if (counter == 0)
        {
            if (other.gameObject.transform.name == "minired-paint brush")
            {
                GameObject.Find("red-mini-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 100);
                GameObject.Find("mini-car1").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 200);
                counter++;

            }


        }
        else if (counter == 1)
        {
            if (other.gameObject.transform.name == "minired-paint brush")
            {
                GameObject.Find("red-mini-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 150);
                GameObject.Find("mini-car1").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 150);
                counter++;

            }

        }
        else if (counter == 2)
        {
            if (other.gameObject.transform.name == "minired-paint brush")
            {
                GameObject.Find("red-mini-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 200);
                GameObject.Find("mini-car1").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 100);
                counter++;

            }

        }
        else if (counter == 3)
        {
            if (other.gameObject.transform.name == "minired-paint brush")
            {
                GameObject.Find("red-mini-car").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 255);
                GameObject.Find("mini-car1").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 0);
                miniredbrush.SetActive(false);
                nextbtn.SetActive(true);

            }

        }





    }

    /// <summary>
    /// This is the green truck button handler. It activates greentruck, deactivates the other three
    /// truck overlays so only one is shown, then turns on carpaintbrush. It does not reset value,
    /// so a color picked after earlier touches resumes from the stage already reached. Brushes of
    /// other colors turned on earlier stay active.
    /// </summary>
    public void greenbtn()
    {
        greentruck.SetActive(true);
        pinktruck.SetActive(false);
        yellowtruck.SetActive(false);
        purpletruck.SetActive(false);
        carpaintbrush.SetActive(true);
    }

    /// <summary>
    /// Pink works like greenbtn, with pinktruck and truckpinkbrush as the objects that end up
    /// active.
    /// </summary>
    public void pinkbtn()
    {
        greentruck.SetActive(false);
        pinktruck.SetActive(true);
        yellowtruck.SetActive(false);
        purpletruck.SetActive(false);
        truckpinkbrush.SetActive(true);
    }

    /// <summary>
    /// Yellow works like greenbtn, leaving yellowtruck and truckyellowbrush active and the other
    /// three truck overlays off.
    /// </summary>
    public void yellowkbtn()
    {
        greentruck.SetActive(false);
        pinktruck.SetActive(false);
        yellowtruck.SetActive(true);
        purpletruck.SetActive(false);
        truckyellowbrush.SetActive(true);
    }

    /// <summary>
    /// Purple works like greenbtn, leaving purpletruck and truckpurplebrush active.
    /// </summary>
    public void purplebtn()
    {
        greentruck.SetActive(false);
        pinktruck.SetActive(false);
        yellowtruck.SetActive(false);
        purpletruck.SetActive(true);
        truckpurplebrush.SetActive(true);

    }

    /// <summary>
    /// Dog car buttons follow the same pattern with the four dogcar overlays. This one leaves
    /// dogcarfrozi and dogcarfrozibrush active. None of them touches count.
    /// </summary>
    public void dogcarfrozibtn()
    {
        dogcarfrozi.SetActive(true);
        dogcargreen.SetActive(false);
        dogcarpurple.SetActive(false);
        dogcaryellow.SetActive(false);
        dogcarfrozibrush.SetActive(true);
    }

    /// <summary>
    /// This leaves dogcargreen and dogcargreenbrush active and the other dog car overlays off.
    /// </summary>
    public void dogcargreenbtn()
    {
        dogcarfrozi.SetActive(false);
        dogcargreen.SetActive(true);
        dogcarpurple.SetActive(false);
        dogcaryellow.SetActive(false);
        dogcargreenbrush.SetActive(true);
    }

    /// <summary>
    /// This blue handler turns on the dogcarpurple overlay and dogcarbluebrush, which are the same
    /// pair the "dogcarblue-paint brush" chain works with.
    /// </summary>
    public void dogcarbluebtn()
    {
        dogcarfrozi.SetActive(false);
        dogcargreen.SetActive(false);
        dogcarpurple.SetActive(true);
        dogcaryellow.SetActive(false);
        dogcarbluebrush.SetActive(true);
    }

    /// <summary>
    /// This leaves dogcaryellow and dogcaryellowbrush active and the other three dog car overlays
    /// off.
    /// </summary>
    public void dogcaryellowbtn()
    {
        dogcarfrozi.SetActive(false);
        dogcargreen.SetActive(false);
        dogcarpurple.SetActive(false);
        dogcaryellow.SetActive(true);
        dogcaryellowbrush.SetActive(true);
    }

    /// <summary>
    /// The jeep buttons show one of jeepgreen, jeeporange, jeepyellow and jeepred, and turn on the
    /// matching brush. They do not reset counter.
    /// </summary>
    public void jeepgreenbtn()
    {
        jeepgreen.SetActive(true);
        jeeporange.SetActive(false);
        jeepyellow.SetActive(false);
        jeepred.SetActive(false);
        jeepgreenbrush.SetActive(true);
    }

    /// <summary>
    /// This leaves jeeporange and jeeporangebrush active.
    /// </summary>
    public void jeeporangebtn()
    {
        jeepgreen.SetActive(false);
        jeeporange.SetActive(true);
        jeepyellow.SetActive(false);
        jeepred.SetActive(false);
        jeeporangebrush.SetActive(true);
    }

    /// <summary>
    /// This leaves jeepyellow and jeepyellowbrush active.
    /// </summary>
    public void jeepyellowbtn()
    {
        jeepgreen.SetActive(false);
        jeeporange.SetActive(false);
        jeepyellow.SetActive(true);
        jeepred.SetActive(false);
        jeepyellowbrush.SetActive(true);
    }

    /// <summary>
    /// This leaves jeepred and jeepredbrush active.
    /// </summary>
    public void jeepredbtn()
    {
        jeepgreen.SetActive(false);
        jeeporange.SetActive(false);
        jeepyellow.SetActive(false);
        jeepred.SetActive(true);
        jeepredbrush.SetActive(true);
    }

    /// <summary>
    /// The police car buttons toggle the four policecar overlays the same way and turn on the
    /// chosen color's brush.
    /// </summary>
    public void policebluebtn()
    {
        policecarblue.SetActive(true);
        policecarpink.SetActive(false);
        policecarred.SetActive(false);
        policecaryellow.SetActive(false);
        policebluebrush.SetActive(true);
    }

    /// <summary>
    /// This leaves policecarpink and policepinkbrush active.
    /// </summary>
    public void policepinkbtn()
    {
        policecarblue.SetActive(false);
        policecarpink.SetActive(true);
        policecarred.SetActive(false);
        policecaryellow.SetActive(false);
        policepinkbrush.SetActive(true);
    }

    /// <summary>
    /// This leaves policecarred and policeredbrush active.
    /// </summary>
    public void policeredbtn()
    {
        policecarblue.SetActive(false);
        policecarpink.SetActive(false);
        policecarred.SetActive(true);
        policecaryellow.SetActive(false);
        policeredbrush.SetActive(true);
    }

    /// <summary>
    /// This leaves policecaryellow and policeyellowbrush active.
    /// </summary>
    public void policeyellowbtn()
    {
        policecarblue.SetActive(false);
        policecarpink.SetActive(false);
        policecarred.SetActive(false);
        policecaryellow.SetActive(true);
        policeyellowbrush.SetActive(true);
    }

    /// <summary>
    /// The mini car buttons toggle minipink, miniblue, minipurple and minired. Only the SetActive
    /// order differs from the other groups, and that order has no effect on the result.
    /// </summary>
    public void minibluebtn()
    {
        minipink.SetActive(false);
        miniblue.SetActive(true);
        minipurple.SetActive(false);
        minired.SetActive(false);
        minibluebrush.SetActive(true);
    }

    /// <summary>
    /// This leaves minipink and minipinkbrush active.
    /// </summary>
    public void minipinkbtn()
    {
        minipink.SetActive(true);
        miniblue.SetActive(false);
        minipurple.SetActive(false);
        minired.SetActive(false);
        minipinkbrush.SetActive(true);
    }

    /// <summary>
    /// This leaves minired and miniredbrush active.
    /// </summary>
    public void miniredbtn()
    {
        minipink.SetActive(false);
        miniblue.SetActive(false);
        minipurple.SetActive(false);
        minired.SetActive(true);
        miniredbrush.SetActive(true);
    }

    /// <summary>
    /// This leaves minipurple and minipurplebrush active, the pair used by the "minipurple-paint
    /// brush" chain.
    /// </summary>
    public void minipurplwbtn()
    {
        minipink.SetActive(false);
        miniblue.SetActive(false);
        minipurple.SetActive(true);
        minired.SetActive(false);
        minipurplebrush.SetActive(true);
    }



    /// <summary>
    /// This leaves the painting scene. It is the only method here that changes scenes.
    /// </summary>
    public void next()
    {
        // LoadScene with only a name uses single mode, so the loaded scene replaces the currently
        // loaded scenes. The name must match a scene included in the build settings exactly, space
        // included.
        SceneManager.LoadScene("main scene");
    }
}
