/*
 * Runs the face-makeup step of a salon scene: button handlers slide base and blush kits, brushes
 * and a column of blush choices in and out with iTween, and a 2D trigger handler paints cheek
 * sprites when a brush touches a cheek collider. Right-side contacts raise the static count and
 * left-side contacts raise the static counter. The first trigger entry that finds both above zero
 * resets them, tweens every blush item away, plays the camera-flash particles and starts
 * changescene. Three seconds later changescene hides makeupscene and shows lipstick. All scene
 * objects apart from the inspector fields are looked up by exact name at call time.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One copy is meant to sit on each cheek collider and on whatever object the UI buttons call into;
/// the static tallies let the two cheeks finish the step together even when they are separate
/// instances.
/// </summary>
public class spasaloonmakeup : MonoBehaviour
{
    // Start is called before the first frame update
    public GameObject base1, base2, base3, baseicon;

  /// <summary>
  /// blushonicon is the only blush field the methods below touch: every blush button and the
  /// completion branch deactivate it.
  /// </summary>
  public GameObject blushonicon, blushon1, blushon2, blushon3;
  public GameObject blushon4, blushon5;

  /// <summary>
  /// facecolider is switched off by blushonbtn, and makeupscene and lipstick are swapped by
  /// changescene once the blush step is done.
  /// </summary>
  public GameObject facecolider, makeupscene, lipstick;
    /// <summary>
    /// Both tallies are static, so every instance's Start zeroes them for all instances, including
    /// progress already made on the other cheek.
    /// </summary>
    void Start()
    {
        count = 0;
        counter = 0;
        
    }

    // Update is called once per frame
    static int count = 0;
    /// <summary>
    /// Static, so the left-cheek tally is shared by every spasaloonmakeup instance in the scene.
    /// Start sets it back each time the step is shown.
    /// </summary>
    static int counter = 0;
    void Update()
    {
        
    }
 /// <summary>
 /// Unity calls this when another 2D collider enters this object's trigger; a Rigidbody2D must be
 /// on one of the two for the call to happen. Ten independent if blocks pair each of the five brush
 /// names with a side tag. This object has one tag and Other has one name, so at most one block
 /// matches per call. Example: blushon3_brush enters an object tagged "left" named "l";
 /// left_blushon3 turns white and counter goes from 0 to 1.
 /// </summary>
 private void OnTriggerEnter2D(Collider2D Other)
  {
    // The tag decides which tally rises, while the object name "r" decides whether a sprite is
    // painted. Any collider tagged "right" therefore adds to count even when it paints nothing.
    if (Other.gameObject.name == "blushon1_brush" && gameObject.tag == "right")
    {
      if (this.gameObject.name == "r")
      {
        // GameObject.Find only returns active objects and returns null when none matches, so
        // right_blushon1 must be active in the scene or GetComponent throws here. The
        // three-argument Color constructor sets alpha to 1, showing the sprite untinted and fully
        // opaque.
        GameObject.Find("right_blushon1").GetComponent<SpriteRenderer>().color = new Color(1F, 1F, 1F);
      }
      // Every entry adds one with no cap, so leaving and re-entering with the same brush raises
      // the tally again; only the test against zero below reads it.
      count++;

      Debug.Log("aaaa");
      Debug.Log(count);
    }
    // Left-cheek mirror of the block above: counter rises and left_blushon1 is painted when this
    // object is named "l".
    if (Other.gameObject.name == "blushon1_brush" && gameObject.tag == "left")

    {
      if (this.gameObject.name == "l")
      {
        GameObject.Find("left_blushon1").GetComponent<SpriteRenderer>().color = new Color(1F, 1F, 1F);
      }
      counter++;
      Debug.Log(counter);
      Debug.Log("bbb");
    }
    if (Other.gameObject.name == "blushon2_brush" && gameObject.tag == "right"
    )
    {
      if (this.gameObject.name == "r")
      {
        // Color32(255, 255, 255, 255) gives the same opaque white as Color(1F, 1F, 1F) above, so
        // all five brushes paint their cheek sprite alike.
        GameObject.Find("right_blushon2").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 255);
      }
      count++;

      Debug.Log("aaaa");

    }
    if (Other.gameObject.name == "blushon2_brush" && gameObject.tag == "left")
    {
      if (this.gameObject.name == "l")
      {
        GameObject.Find("left_blushon2").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 255);
      }
      counter++;

      Debug.Log("bbb");
    }
    // The same pattern holds for brushes 3 to 5: each brush has its own right and left sprite, so
    // the last brush used on a cheek is not the only one shown; every brush that touched it leaves
    // its sprite white.
    if (Other.gameObject.name == "blushon3_brush" && gameObject.tag == "right"

    )
    {
      if (this.gameObject.name == "r")
      {
        GameObject.Find("right_blushon3").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 255);
      }
      count++;

      Debug.Log("bbb");
    }
    if (Other.gameObject.name == "blushon3_brush" && gameObject.tag == "left")
    {
      if (this.gameObject.name == "l")
      {
        GameObject.Find("left_blushon3").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 255);
      }
      counter++;

      Debug.Log("bbb");
    }
    if (Other.gameObject.name == "blushon4_brush" && gameObject.tag == "right"

    )
    {
      if (this.gameObject.name == "r")
      {
        GameObject.Find("right_blushon4").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 255);
      }
      count++;

      Debug.Log("aaaa");

    }
    if (Other.gameObject.name == "blushon4_brush" && gameObject.tag == "left")
    {
      if (this.gameObject.name == "l")
      {
        GameObject.Find("left_blushon4").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 255);
      }
      counter++;
      Debug.Log("bbb");
    }
    if (Other.gameObject.name == "blushon5_brush" && gameObject.tag == "right"

    )
    {
      if (this.gameObject.name == "r")
      {
        GameObject.Find("right_blushon5").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 255);
      }
      count++;

      Debug.Log("aaaa");
    }
    if (Other.gameObject.name == "blushon5_brush" && gameObject.tag == "left")
    {
      if (this.gameObject.name == "l")
      {
        GameObject.Find("left_blushon5").GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 255);
      }
      counter++;
      Debug.Log("bbb");
    }

    // Runs on any trigger entry, even one that matched no brush branch, once both counters are
    // above zero. They are set back here, so a later contact does not restart the tweens, replay
    // the flash or start another changescene coroutine.
    if (count > 0 && counter > 0)
    {
      // Zeroing first means a trigger entry arriving while the tweens run starts the counts again
      // from nothing, so both cheeks must be touched again before this branch can run once more.
      count = 0;
      counter = 0;
      Debug.Log("dddddddddddddddd");
      blushonicon.SetActive(false);
      // Each kit and brush pair bounces to local (12.23, -1.73) over 3 s; the five pairs all end
      // on that one point, stacked on each other.
      iTween.MoveTo(GameObject.Find("blushon_kit1"), iTween.Hash("position", (new Vector3(12.23f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("blushon1_brush"), iTween.Hash("position", (new Vector3(12.23f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));


      iTween.MoveTo(GameObject.Find("blushon_kit5"), iTween.Hash("position", (new Vector3(12.23f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("blushon5_brush"), iTween.Hash("position", (new Vector3(12.23f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));


      iTween.MoveTo(GameObject.Find("blushon_kit3"), iTween.Hash("position", (new Vector3(12.23f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("blushon3_brush"), iTween.Hash("position", (new Vector3(12.23f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));


      iTween.MoveTo(GameObject.Find("blushon_kit4"), iTween.Hash("position", (new Vector3(12.23f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("blushon4_brush"), iTween.Hash("position", (new Vector3(12.23f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

      iTween.MoveTo(GameObject.Find("blushon_kit2"), iTween.Hash("position", (new Vector3(12.23f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("blushon2_brush"), iTween.Hash("position", (new Vector3(12.23f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));




      // The five choices return to x = 10.7 at the same y values blushonbtn used at x = 8.32,
      // undoing that slide in 2 s.
      iTween.MoveTo(GameObject.Find("blushon_1"), iTween.Hash("position", (new Vector3(10.7f, 5.37f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("blushon_2"), iTween.Hash("position", (new Vector3(10.7f, 4.36f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("blushon_3"), iTween.Hash("position", (new Vector3(10.7f, 3.37f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("blushon_4"), iTween.Hash("position", (new Vector3(10.7f, 2.304f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("blushon_5"), iTween.Hash("position", (new Vector3(10.7f, 1.19f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      // The coroutine belongs to this component, so deactivating or destroying this GameObject
      // before its 3 s wait ends stops it and the scene swap never happens.
      StartCoroutine(changescene());
      // VfxParticleCamFlashes must be an active object with a ParticleSystem, or Find returns null
      // and this call throws after the tweens and coroutine have already started.
      GameObject.Find("VfxParticleCamFlashes").GetComponent<ParticleSystem>().Play();
    }
  }

    
  /// <summary>
  /// Only turns the three base objects on; no method here turns them off again.
  /// </summary>
  public void facebase()
    {
        base1.SetActive(true);
        base2.SetActive(true);
        base3.SetActive(true);
        

    }
    /// <summary>
    /// Each base button sends its own kit and sponge to local (5.61, -1.69) and the other two pairs
    /// to (-1.9, -1.83), all over 2 s. For base1btn that means base1kit and base1spanch come
    /// forward while base2 and base3 leave. Moves issued in the same call run together, so the
    /// order of the lines does not matter.
    /// </summary>
    public void base1btn()
    {
        baseicon.SetActive(false);
   
     iTween.MoveTo(GameObject.Find("base1kit"), iTween.Hash("position", (new Vector3(5.61f, -1.69f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    iTween.MoveTo(GameObject.Find("base2kit"), iTween.Hash("position", (new Vector3(-1.9f, -1.83f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    iTween.MoveTo(GameObject.Find("base3kit"), iTween.Hash("position", (new Vector3(-1.9f, -1.83f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));


        iTween.MoveTo(GameObject.Find("base1spanch"), iTween.Hash("position", (new Vector3(5.61f, -1.69f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    iTween.MoveTo(GameObject.Find("base2spanch"), iTween.Hash("position", (new Vector3(-1.9f, -1.83f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    iTween.MoveTo(GameObject.Find("base3spanch"), iTween.Hash("position", (new Vector3(-1.9f, -1.83f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    

    }
    /// <summary>
    /// Same layout as base1btn with base2 as the chosen pair.
    /// </summary>
    public void base2btn()
    {
        baseicon.SetActive(false);
        iTween.MoveTo(GameObject.Find("base2spanch"), iTween.Hash("position", (new Vector3(5.61f, -1.69f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    iTween.MoveTo(GameObject.Find("base2kit"), iTween.Hash("position", (new Vector3(5.61f, -1.69f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));	
    iTween.MoveTo(GameObject.Find("base1kit"), iTween.Hash("position", (new Vector3(-1.9f, -1.83f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    iTween.MoveTo(GameObject.Find("base3kit"), iTween.Hash("position", (new Vector3(-1.9f, -1.83f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        
    iTween.MoveTo(GameObject.Find("base3spanch"), iTween.Hash("position", (new Vector3(-1.9f, -1.83f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    iTween.MoveTo(GameObject.Find("base1spanch"), iTween.Hash("position", (new Vector3(-1.9f, -1.83f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    

    }
    /// <summary>
    /// Same layout with base3 as the chosen pair.
    /// </summary>
    public void base3btn()
    {
        baseicon.SetActive(false);
 iTween.MoveTo(GameObject.Find("base3spanch"), iTween.Hash("position", (new Vector3(5.61f, -1.69f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    iTween.MoveTo(GameObject.Find("base3kit"), iTween.Hash("position", (new Vector3(5.61f, -1.69f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    iTween.MoveTo(GameObject.Find("base2kit"), iTween.Hash("position", (new Vector3(-1.9f, -1.83f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    iTween.MoveTo(GameObject.Find("base1kit"), iTween.Hash("position", (new Vector3(-1.9f, -1.83f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        
    iTween.MoveTo(GameObject.Find("base1spanch"), iTween.Hash("position", (new Vector3(-1.9f, -1.83f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    iTween.MoveTo(GameObject.Find("base2spanch"), iTween.Hash("position", (new Vector3(-1.9f, -1.83f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

    }

    /// <summary>
    /// The five choices slide from x = 10.7 to x = 8.32 with times 2, 3, 4, 5 and 6 s, so they
    /// arrive one after another from top to bottom.
    /// </summary>
    public void blushonbtn()
    {
    iTween.MoveTo(GameObject.Find("blushon_1"), iTween.Hash("position", (new Vector3(8.32f, 5.37f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    iTween.MoveTo(GameObject.Find("blushon_2"), iTween.Hash("position", (new Vector3(8.32f, 4.36f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    iTween.MoveTo(GameObject.Find("blushon_3"), iTween.Hash("position", (new Vector3(8.32f, 3.37f, 0)), "time", 4f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    iTween.MoveTo(GameObject.Find("blushon_4"), iTween.Hash("position", (new Vector3(8.32f, 2.3046f, 0)), "time", 5f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    iTween.MoveTo(GameObject.Find("blushon_5"), iTween.Hash("position", (new Vector3(8.32f, 1.19f, 0)), "time", 6f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      blushonicon.SetActive(false);

      // Deactivating the GameObject also turns off its colliders, so they raise no trigger events
      // while it stays hidden.
      facecolider.SetActive(false);




        }
    /// <summary>
    /// Each blushonNbtn puts kit N at local (5.68, -1.73) and brush N at (6.13, -1.39), sends the
    /// other four pairs away and returns the choice column to x = 10.7. None of these buttons
    /// touches count or counter, so switching brushes halfway keeps contacts already made. Example:
    /// right cheek done with brush 1, then blushon2btn and a left contact with brush 2 still
    /// completes the step.
    /// </summary>
    public void blushon1btn()
    {
        blushonicon.SetActive(false);

    iTween.MoveTo(GameObject.Find("blushon_kit1"), iTween.Hash("position", (new Vector3(5.68f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    iTween.MoveTo(GameObject.Find("blushon1_brush"), iTween.Hash("position", (new Vector3(6.13f, -1.39f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

    iTween.MoveTo(GameObject.Find("blushon_kit2"), iTween.Hash("position", (new Vector3(12.23f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    // In this method the parked brushes go to (12.55, -1.39). The other blush buttons and the
    // completion branch park them at (12.23, -1.73), so brush positions off screen depend on which
    // button ran last.
    iTween.MoveTo(GameObject.Find("blushon2_brush"), iTween.Hash("position", (new Vector3(12.55f, -1.39f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

    iTween.MoveTo(GameObject.Find("blushon_kit3"), iTween.Hash("position", (new Vector3(12.23f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    iTween.MoveTo(GameObject.Find("blushon3_brush"), iTween.Hash("position", (new Vector3(12.55f, -1.39f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

    iTween.MoveTo(GameObject.Find("blushon_kit4"), iTween.Hash("position", (new Vector3(12.23f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    iTween.MoveTo(GameObject.Find("blushon4_brush"), iTween.Hash("position", (new Vector3(12.55f, -1.39f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));


    iTween.MoveTo(GameObject.Find("blushon_kit5"), iTween.Hash("position", (new Vector3(12.23f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    iTween.MoveTo(GameObject.Find("blushon5_brush"), iTween.Hash("position", (new Vector3(12.55f, -1.39f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

    // The column returns to x = 10.7 in 2 s, the reverse of blushonbtn's staggered slide.
    iTween.MoveTo(GameObject.Find("blushon_1"), iTween.Hash("position", (new Vector3(10.7f, 5.37f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    iTween.MoveTo(GameObject.Find("blushon_2"), iTween.Hash("position", (new Vector3(10.7f, 4.36f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    iTween.MoveTo(GameObject.Find("blushon_3"), iTween.Hash("position", (new Vector3(10.7f, 3.37f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    iTween.MoveTo(GameObject.Find("blushon_4"), iTween.Hash("position", (new Vector3(10.7f, 2.304f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    iTween.MoveTo(GameObject.Find("blushon_5"), iTween.Hash("position", (new Vector3(10.7f, 1.19f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));


            // Flash plays on every blush pick as well as on completion; the same Find precondition
            // as in the trigger handler applies.
            GameObject.Find("VfxParticleCamFlashes").GetComponent<ParticleSystem>().Play();






    }
    /// <summary>
    /// Brush 2 is the chosen pair here; everything else follows blushon1btn, with the parked
    /// brushes at (12.23, -1.73).
    /// </summary>
    public void blushon2btn()
    {
      blushonicon.SetActive(false);
      iTween.MoveTo(GameObject.Find("blushon_kit1"), iTween.Hash("position", (new Vector3(12.23f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("blushon1_brush"), iTween.Hash("position", (new Vector3(12.23f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

      iTween.MoveTo(GameObject.Find("blushon_kit2"), iTween.Hash("position", (new Vector3(5.68f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("blushon2_brush"), iTween.Hash("position", (new Vector3(6.13f, -1.39f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

      iTween.MoveTo(GameObject.Find("blushon_kit3"), iTween.Hash("position", (new Vector3(12.23f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("blushon3_brush"), iTween.Hash("position", (new Vector3(12.23f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

      iTween.MoveTo(GameObject.Find("blushon_kit4"), iTween.Hash("position", (new Vector3(12.23f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("blushon4_brush"), iTween.Hash("position", (new Vector3(12.23f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));


      iTween.MoveTo(GameObject.Find("blushon_kit5"), iTween.Hash("position", (new Vector3(12.23f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("blushon5_brush"), iTween.Hash("position", (new Vector3(12.23f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

      iTween.MoveTo(GameObject.Find("blushon_1"), iTween.Hash("position", (new Vector3(10.7f, 5.37f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("blushon_2"), iTween.Hash("position", (new Vector3(10.7f, 4.36f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("blushon_3"), iTween.Hash("position", (new Vector3(10.7f, 3.37f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("blushon_4"), iTween.Hash("position", (new Vector3(10.7f, 2.304f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("blushon_5"), iTween.Hash("position", (new Vector3(10.7f, 1.19f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));


      GameObject.Find("VfxParticleCamFlashes").GetComponent<ParticleSystem>().Play();


    }
    /// <summary>
    /// Brush 3 is the chosen pair; the rest matches blushon2btn.
    /// </summary>
    public void blushon3btn()
    {
        blushonicon.SetActive(false);
    iTween.MoveTo(GameObject.Find("blushon_kit1"), iTween.Hash("position", (new Vector3(12.23f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    iTween.MoveTo(GameObject.Find("blushon1_brush"), iTween.Hash("position", (new Vector3(12.23f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

    iTween.MoveTo(GameObject.Find("blushon_kit3"), iTween.Hash("position", (new Vector3(5.68f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    iTween.MoveTo(GameObject.Find("blushon3_brush"), iTween.Hash("position", (new Vector3(6.13f, -1.39f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

    iTween.MoveTo(GameObject.Find("blushon_kit2"), iTween.Hash("position", (new Vector3(12.23f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    iTween.MoveTo(GameObject.Find("blushon2_brush"), iTween.Hash("position", (new Vector3(12.23f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

    iTween.MoveTo(GameObject.Find("blushon_kit4"), iTween.Hash("position", (new Vector3(12.23f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    iTween.MoveTo(GameObject.Find("blushon4_brush"), iTween.Hash("position", (new Vector3(12.23f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));


    iTween.MoveTo(GameObject.Find("blushon_kit5"), iTween.Hash("position", (new Vector3(12.23f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    iTween.MoveTo(GameObject.Find("blushon5_brush"), iTween.Hash("position", (new Vector3(12.23f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

    iTween.MoveTo(GameObject.Find("blushon_1"), iTween.Hash("position", (new Vector3(10.7f, 5.37f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
            iTween.MoveTo(GameObject.Find("blushon_2"), iTween.Hash("position", (new Vector3(10.7f, 4.36f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
            iTween.MoveTo(GameObject.Find("blushon_3"), iTween.Hash("position", (new Vector3(10.7f, 3.37f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
            iTween.MoveTo(GameObject.Find("blushon_4"), iTween.Hash("position", (new Vector3(10.7f, 2.304f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
            iTween.MoveTo(GameObject.Find("blushon_5"), iTween.Hash("position", (new Vector3(10.7f, 1.19f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

            GameObject.Find("VfxParticleCamFlashes").GetComponent<ParticleSystem>().Play();

    }
    /// <summary>
    /// Brush 4 is the chosen pair; the rest matches blushon2btn.
    /// </summary>
    public void blushon4btn()
    {
        blushonicon.SetActive(false);

    iTween.MoveTo(GameObject.Find("blushon_kit1"), iTween.Hash("position", (new Vector3(12.23f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    iTween.MoveTo(GameObject.Find("blushon1_brush"), iTween.Hash("position", (new Vector3(12.23f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

    iTween.MoveTo(GameObject.Find("blushon_kit4"), iTween.Hash("position", (new Vector3(5.68f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    iTween.MoveTo(GameObject.Find("blushon4_brush"), iTween.Hash("position", (new Vector3(6.13f, -1.39f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

    // blushon_kit3 takes 6 s here while its brush takes 3 s, so the two reach the parking point at
    // different times.
    iTween.MoveTo(GameObject.Find("blushon_kit3"), iTween.Hash("position", (new Vector3(12.23f, -1.73f, 0)), "time", 6f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    iTween.MoveTo(GameObject.Find("blushon3_brush"), iTween.Hash("position", (new Vector3(12.23f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

    iTween.MoveTo(GameObject.Find("blushon_kit2"), iTween.Hash("position", (new Vector3(12.23f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    iTween.MoveTo(GameObject.Find("blushon2_brush"), iTween.Hash("position", (new Vector3(12.23f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));


    iTween.MoveTo(GameObject.Find("blushon_kit5"), iTween.Hash("position", (new Vector3(12.23f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    iTween.MoveTo(GameObject.Find("blushon5_brush"), iTween.Hash("position", (new Vector3(12.23f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

    iTween.MoveTo(GameObject.Find("blushon_1"), iTween.Hash("position", (new Vector3(10.7f, 5.37f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
            iTween.MoveTo(GameObject.Find("blushon_2"), iTween.Hash("position", (new Vector3(10.7f, 4.36f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
            iTween.MoveTo(GameObject.Find("blushon_3"), iTween.Hash("position", (new Vector3(10.7f, 3.37f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
            iTween.MoveTo(GameObject.Find("blushon_4"), iTween.Hash("position", (new Vector3(10.7f, 2.304f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
            iTween.MoveTo(GameObject.Find("blushon_5"), iTween.Hash("position", (new Vector3(10.7f, 1.19f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

            GameObject.Find("VfxParticleCamFlashes").GetComponent<ParticleSystem>().Play();
    }
    /// <summary>
    /// Brush 5 is the chosen pair; the rest matches blushon2btn.
    /// </summary>
    public void blushon5btn()
    {
        blushonicon.SetActive(false);

    iTween.MoveTo(GameObject.Find("blushon_kit1"), iTween.Hash("position", (new Vector3(12.23f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    iTween.MoveTo(GameObject.Find("blushon1_brush"), iTween.Hash("position", (new Vector3(12.23f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

    iTween.MoveTo(GameObject.Find("blushon_kit5"), iTween.Hash("position", (new Vector3(5.68f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    iTween.MoveTo(GameObject.Find("blushon5_brush"), iTween.Hash("position", (new Vector3(6.13f, -1.39f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

    iTween.MoveTo(GameObject.Find("blushon_kit3"), iTween.Hash("position", (new Vector3(12.23f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    iTween.MoveTo(GameObject.Find("blushon3_brush"), iTween.Hash("position", (new Vector3(12.23f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

    iTween.MoveTo(GameObject.Find("blushon_kit4"), iTween.Hash("position", (new Vector3(12.23f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("blushon4_brush"), iTween.Hash("position", (new Vector3(12.23f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));


    iTween.MoveTo(GameObject.Find("blushon_kit2"), iTween.Hash("position", (new Vector3(12.23f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
      iTween.MoveTo(GameObject.Find("blushon2_brush"), iTween.Hash("position", (new Vector3(12.23f, -1.73f, 0)), "time", 3f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

    iTween.MoveTo(GameObject.Find("blushon_1"), iTween.Hash("position", (new Vector3(10.7f, 5.37f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
            iTween.MoveTo(GameObject.Find("blushon_2"), iTween.Hash("position", (new Vector3(10.7f, 4.36f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
            iTween.MoveTo(GameObject.Find("blushon_3"), iTween.Hash("position", (new Vector3(10.7f, 3.37f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
            iTween.MoveTo(GameObject.Find("blushon_4"), iTween.Hash("position", (new Vector3(10.7f, 2.304f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
            iTween.MoveTo(GameObject.Find("blushon_5"), iTween.Hash("position", (new Vector3(10.7f, 1.19f, 0)), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

            GameObject.Find("VfxParticleCamFlashes").GetComponent<ParticleSystem>().Play();
    }
  /// <summary>
  /// Started only from the completion branch of OnTriggerEnter2D. The 3 s match the kit tweens, so
  /// the blush items are parked before the view changes.
  /// </summary>
  IEnumerator changescene()
  {
    // WaitForSeconds counts scaled time, so a Time.timeScale of 0 holds the swap until time runs
    // again.
    yield return new WaitForSeconds(3f);
    // makeupscene is hidden before lipstick is shown, so for that frame the two steps are never
    // active together.
    makeupscene.SetActive(false);
    lipstick.SetActive(true);

  }
 

}
