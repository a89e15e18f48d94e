/*
 * Runs an eyeshade makeup step: UI handlers open a five-colour palette and pick a colour, which
 * brings that colour's brush and kit tile into play and parks the other four of each. Trigger
 * contacts between a brush and an eye zone tint that zone's numbered shade sprite and add to the
 * static right and left tallies. Once both sides have a hit, a flash plays, every brush and kit is
 * sent back to its parked spot, and three seconds later the step's scene object is swapped for the
 * eyeliner object. Every other object is fetched with GameObject.Find by exact name on each call,
 * so each must exist and be active under that name or the chained GetComponent or iTween call
 * fails.
 */
using System.Collections;

using UnityEngine;

public class Eyeshade : MonoBehaviour

{
 /// <summary>
 /// eyeshade is hidden by every colour pick and by the finish; eyeshadeScene and eyeliner are
 /// swapped only by changescene, so all three must be assigned before any of those paths run.
 /// </summary>
 public GameObject eyeshade,eyeshadeScene,eyeliner;
 /// <summary>
 /// Static so the right-eye and left-eye instances share one tally: count counts right-eye hits,
 /// counter left-eye hits. Start sets both back each time the step is shown.
 /// </summary>
 static int count ,counter;
 /// <summary>
 /// All instances write the same zeros, so when several Start calls happen their order does not
 /// matter.
 /// </summary>
 void Start()
 {
  count = 0;
  counter = 0;

 }


 void Update()
 {

 }
  /// <summary>
  /// Unity calls this when another 2D collider enters this object's trigger. The ten checks are not
  /// chained with else, but a contact can match at most one, since the other object has one name
  /// and this object has one tag. Any right-tagged object adds to count, but only the one named "r"
  /// tints a sprite, so a right-tagged zone with another name scores without changing colour.
  /// Example: brush 2 enters "r" with count 0 and counter 0, so rightshade2 turns white and count
  /// becomes 1; nothing finishes until some left zone is hit.
  /// </summary>
  void OnTriggerEnter2D(Collider2D Other)

 {
  // A colour of (1, 1, 1) has alpha 1 by default, so the sprite is drawn fully opaque in its own
  // texture colours, replacing any earlier tint.
  if (Other.gameObject.name == "eyeshadebrush1" && gameObject.tag == "right")
     {
    if (gameObject.name == "r")
    {
     GameObject.Find("rightshade1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f);
    }
    Debug.Log("aaaa");
     count = count + 1;
    }
     if (Other.gameObject.name == "eyeshadebrush1" && gameObject.tag == "left")
     {
    if (gameObject.name == "l")
    {
     GameObject.Find("leftshade1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f);
    }
    Debug.Log("bbb");
     counter = counter + 1;
    }

  // Brushes 2 to 5 repeat the same pair of checks; each brush number maps to the shade sprite with
  // the same number on each side.
  if (Other.gameObject.name == "eyeshadebrush2" && gameObject.tag == "right")
     {
    if (gameObject.name == "r")
    {
     GameObject.Find("rightshade2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f);
    }
    Debug.Log("aaaa");
     count = count + 1;
    }
     if (Other.gameObject.name == "eyeshadebrush2" && gameObject.tag == "left")
     {
    if (gameObject.name == "l")
    {
     GameObject.Find("leftshade2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f);
    }
    Debug.Log("bbb");
     counter = counter + 1;
    }

  if (Other.gameObject.name == "eyeshadebrush3" && gameObject.tag == "right")
     {
    if (gameObject.name == "r")
    {
     GameObject.Find("rightshade3").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f);
    }
    Debug.Log("aaaa");
     count = count + 1;
    }
     if (Other.gameObject.name == "eyeshadebrush3" && gameObject.tag == "left")
     {
    if (gameObject.name == "l")
    {
     GameObject.Find("leftshade3").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f);
    }
    Debug.Log("bbb");
     counter = counter + 1;
    }

  if (Other.gameObject.name == "eyeshadebrush4" && gameObject.tag == "right")
     {
    if (gameObject.name == "r")
    {
     GameObject.Find("rightshade4").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f);
    }
    Debug.Log("aaaa");
     count = count + 1;
    }
     if (Other.gameObject.name == "eyeshadebrush4" && gameObject.tag == "left")
     {
    if (gameObject.name == "l")
    {
     GameObject.Find("leftshade4").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f);
    }
    Debug.Log("bbb");
     counter = counter + 1;
    }

  if (Other.gameObject.name == "eyeshadebrush5" && gameObject.tag == "right")
     {
    if (gameObject.name == "r")
    {
     GameObject.Find("rightshade5").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f);
    }
    Debug.Log("aaaa");
     count = count + 1;
    }
     if (Other.gameObject.name == "eyeshadebrush5" && gameObject.tag == "left")
     {
    if (gameObject.name == "l")
    {
     GameObject.Find("leftshade5").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f);
    }
    Debug.Log("bbb");
     counter = counter + 1;
    }
    // Runs once both sides have at least one hit. The counters are set back here, so further
    // brushing does not replay the effect, move the brushes again or start another changescene.
    if (count > 0 && counter > 0)
    {
     count = 0;
     counter = 0;
     // Ordered after the reset so that a contact arriving during the moves starts a fresh tally
     // instead of firing this block again at once.
     GameObject.Find("VfxParticleCamFlashes").GetComponent<ParticleSystem>().Play();
     // (4.9, -4.37) local is the same parked spot the colour pickers send unused brushes to, so
     // after this no brush sits at the active spot.
     iTween.MoveTo(GameObject.Find("eyeshadebrush1"), iTween.Hash("position", new Vector3(4.9f, -4.37f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
     iTween.MoveTo(GameObject.Find("eyeshadebrush2"), iTween.Hash("position", new Vector3(4.9f, -4.37f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
     iTween.MoveTo(GameObject.Find("eyeshadebrush3"), iTween.Hash("position", new Vector3(4.9f, -4.37f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
     iTween.MoveTo(GameObject.Find("eyeshadebrush4"), iTween.Hash("position", new Vector3(4.9f, -4.37f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
     iTween.MoveTo(GameObject.Find("eyeshadebrush5"), iTween.Hash("position", new Vector3(4.9f, -4.37f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
     // GameObject.Find only sees active objects, so the kit lookups below work only if the kits
     // are not children of eyeshade.
     eyeshade.SetActive(false);
     // (4.53, -4.73) local is the parked kit spot the first three pickers use.
     iTween.MoveTo(GameObject.Find("Eyeshadekit1"), iTween.Hash("position", new Vector3(4.53f, -4.73f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
     iTween.MoveTo(GameObject.Find("Eyeshadekit2"), iTween.Hash("position", new Vector3(4.53f, -4.73f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
     iTween.MoveTo(GameObject.Find("Eyeshadekit3"), iTween.Hash("position", new Vector3(4.53f, -4.73f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
     iTween.MoveTo(GameObject.Find("Eyeshadekit4"), iTween.Hash("position", new Vector3(4.53f, -4.73f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
     iTween.MoveTo(GameObject.Find("Eyeshadekit5"), iTween.Hash("position", new Vector3(4.53f, -4.73f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
     // The coroutine runs on this component, so if this GameObject is deactivated or destroyed
     // before three seconds pass, the scene swap never happens.
     StartCoroutine(changescene());
    }
 }
  /// <summary>
  /// Plays the flash and slides the five colour swatches into a column at local x 2.1, y from 2.3
  /// down to -1.83. Each swatch takes 0.25 s longer than the one above it (2, 2.25, 2.5, 2.75 and 3
  /// s), so with bounce easing they settle one after another from the top.
  /// </summary>
  public void eyeshadekit()
  {
   GameObject.Find("VfxParticleCamFlashes").GetComponent<ParticleSystem>().Play();
      iTween.MoveTo(GameObject.Find("eyeshadecolor1"), iTween.Hash("position", new Vector3(2.1f, 2.3f, 0), "time", 2f, "easetype",iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("eyeshadecolor2"), iTween.Hash("position", new Vector3(2.1f, 1.33f, 0), "time", 2.25f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("eyeshadecolor3"), iTween.Hash("position", new Vector3(2.1f, 0.31f, 0), "time", 2.5f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("eyeshadecolor4"), iTween.Hash("position", new Vector3(2.1f, -0.75f, 0), "time", 2.75f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("eyeshadecolor5"), iTween.Hash("position", new Vector3(2.1f, -1.83f, 0), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
 }
 
 
  /// <summary>
  /// Selects colour 1: brush 1 moves to the active brush spot (-0.19, -4.37) and kit 1 to the
  /// active kit spot (-0.54, -4.73), while the other brushes and kits go to their parked spots.
  /// eyeshade2 to eyeshade5 do the same for their own number, so the most recent pick decides which
  /// brush is on screen to touch the eye zones.
  /// </summary>
  public void eyeshade1()
  {
   GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
      iTween.MoveTo(GameObject.Find("eyeshadebrush1"), iTween.Hash("position", new Vector3(-0.19f, -4.37f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("eyeshadebrush2"), iTween.Hash("position", new Vector3(4.9f, -4.37f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("eyeshadebrush3"), iTween.Hash("position", new Vector3(4.9f, -4.37f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("eyeshadebrush4"), iTween.Hash("position", new Vector3(4.9f, -4.37f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("eyeshadebrush5"), iTween.Hash("position", new Vector3(4.9f, -4.37f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      // Hidden between the brush moves and the kit moves; the Eyeshadekit lookups that follow
      // still need their objects to be active.
      eyeshade.SetActive(false);
      iTween.MoveTo(GameObject.Find("Eyeshadekit1"), iTween.Hash("position", new Vector3(-0.54f, -4.73f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("Eyeshadekit2"), iTween.Hash("position", new Vector3(4.53f, -4.73f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("Eyeshadekit3"), iTween.Hash("position", new Vector3(4.53f, -4.73f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("Eyeshadekit4"), iTween.Hash("position", new Vector3(4.53f, -4.73f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("Eyeshadekit5"), iTween.Hash("position", new Vector3(4.53f, -4.73f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
 }
 public void eyeshade2()
 {
   // Same layout as eyeshade1 with brush 2 and kit 2 taking the active spots.
   GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
      iTween.MoveTo(GameObject.Find("eyeshadebrush2"), iTween.Hash("position", new Vector3(-0.19f, -4.37f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("eyeshadebrush1"), iTween.Hash("position", new Vector3(4.9f, -4.37f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("eyeshadebrush3"), iTween.Hash("position", new Vector3(4.9f, -4.37f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("eyeshadebrush4"), iTween.Hash("position", new Vector3(4.9f, -4.37f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("eyeshadebrush5"), iTween.Hash("position", new Vector3(4.9f, -4.37f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      eyeshade.SetActive(false);
      iTween.MoveTo(GameObject.Find("Eyeshadekit2"), iTween.Hash("position", new Vector3(-0.54f, -4.73f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("Eyeshadekit1"), iTween.Hash("position", new Vector3(4.53f, -4.73f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("Eyeshadekit3"), iTween.Hash("position", new Vector3(4.53f, -4.73f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("Eyeshadekit4"), iTween.Hash("position", new Vector3(4.53f, -4.73f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("Eyeshadekit5"), iTween.Hash("position", new Vector3(4.53f, -4.73f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
 }

 public void eyeshade3()
 {
   // Same layout with brush 3 and kit 3 taking the active spots.
   GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
  iTween.MoveTo(GameObject.Find("eyeshadebrush3"), iTween.Hash("position", new Vector3(-0.19f, -4.37f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
  iTween.MoveTo(GameObject.Find("eyeshadebrush2"), iTween.Hash("position", new Vector3(4.9f, -4.37f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
  iTween.MoveTo(GameObject.Find("eyeshadebrush1"), iTween.Hash("position", new Vector3(4.9f, -4.37f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
  iTween.MoveTo(GameObject.Find("eyeshadebrush4"), iTween.Hash("position", new Vector3(4.9f, -4.37f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
  iTween.MoveTo(GameObject.Find("eyeshadebrush5"), iTween.Hash("position", new Vector3(4.9f, -4.37f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
  eyeshade.SetActive(false);
  iTween.MoveTo(GameObject.Find("Eyeshadekit3"), iTween.Hash("position", new Vector3(-0.54f, -4.73f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
  iTween.MoveTo(GameObject.Find("Eyeshadekit2"), iTween.Hash("position", new Vector3(4.53f, -4.73f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
  iTween.MoveTo(GameObject.Find("Eyeshadekit1"), iTween.Hash("position", new Vector3(4.53f, -4.73f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
  iTween.MoveTo(GameObject.Find("Eyeshadekit4"), iTween.Hash("position", new Vector3(4.53f, -4.73f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
  iTween.MoveTo(GameObject.Find("Eyeshadekit5"), iTween.Hash("position", new Vector3(4.53f, -4.73f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
 }
 public void eyeshade4()
 {
   // Brush 4 and kit 4 take the active spots; kits 1 to 3 go to (4.53, -4.73) and kit 5 goes to
   // (5.09, -3.61).
   GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
  iTween.MoveTo(GameObject.Find("eyeshadebrush4"), iTween.Hash("position", new Vector3(-0.19f, -4.37f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
  iTween.MoveTo(GameObject.Find("eyeshadebrush2"), iTween.Hash("position", new Vector3(4.9f, -4.37f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
  iTween.MoveTo(GameObject.Find("eyeshadebrush1"), iTween.Hash("position", new Vector3(4.9f, -4.37f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
  iTween.MoveTo(GameObject.Find("eyeshadebrush3"), iTween.Hash("position", new Vector3(4.9f, -4.37f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
  iTween.MoveTo(GameObject.Find("eyeshadebrush5"), iTween.Hash("position", new Vector3(4.9f, -4.37f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
  eyeshade.SetActive(false);
  iTween.MoveTo(GameObject.Find("Eyeshadekit4"), iTween.Hash("position", new Vector3(-0.54f, -4.73f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
  iTween.MoveTo(GameObject.Find("Eyeshadekit2"), iTween.Hash("position", new Vector3(4.53f, -4.73f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
  iTween.MoveTo(GameObject.Find("Eyeshadekit3"), iTween.Hash("position", new Vector3(4.53f, -4.73f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
  iTween.MoveTo(GameObject.Find("Eyeshadekit1"), iTween.Hash("position", new Vector3(4.53f, -4.73f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
  iTween.MoveTo(GameObject.Find("Eyeshadekit5"), iTween.Hash("position", new Vector3(5.09f, -3.61f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
 }
 public void eyeshade5()
 {
   // Brush 5 and kit 5 take the active spots; the other four kits go to (5.09, -3.61).
   GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
      iTween.MoveTo(GameObject.Find("eyeshadebrush5"), iTween.Hash("position", new Vector3(-0.19f, -4.37f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("eyeshadebrush1"), iTween.Hash("position", new Vector3(4.9f, -4.37f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("eyeshadebrush2"), iTween.Hash("position", new Vector3(4.9f, -4.37f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("eyeshadebrush3"), iTween.Hash("position", new Vector3(4.9f, -4.37f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("eyeshadebrush4"), iTween.Hash("position", new Vector3(4.9f, -4.37f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      eyeshade.SetActive(false);
      iTween.MoveTo(GameObject.Find("Eyeshadekit5"), iTween.Hash("position", new Vector3(-0.54f, -4.73f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("Eyeshadekit2"), iTween.Hash("position", new Vector3(5.09f, -3.61f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("Eyeshadekit3"), iTween.Hash("position", new Vector3(5.09f, -3.61f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("Eyeshadekit4"), iTween.Hash("position", new Vector3(5.09f, -3.61f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("Eyeshadekit1"), iTween.Hash("position", new Vector3(5.09f, -3.61f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
 }
 /// <summary>
 /// WaitForSeconds counts scaled time, so a time scale of zero holds the swap back. The scene
 /// object is hidden before eyeliner is shown.
 /// </summary>
 IEnumerator changescene()
    {
        yield return new WaitForSeconds(3);
        eyeshadeScene.SetActive(false);
        eyeliner.SetActive(true);
    }
}
