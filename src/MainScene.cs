/*
 * Main menu: Awake initializes the ConsoliAds SDK, Start slides the play button into place, and
 * each button handler shows interstitial slot 0 and then loads a scene by name, so each name must
 * match a scene in the build.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MainScene : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
      iTween.MoveTo(GameObject.Find("play-button"), iTween.Hash("position", new Vector3(-2.46f, -1.29f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    }

    // Update is called once per frame
    void Update()
    {
        
    }
     void Awake()
  {
   // Awake runs before any Start, so the SDK is set up before a button can ask for an ad.
   ConsoliAds.Instance.initialize(true);
  }
    public void playbutton()
    {
        ConsoliAds.Instance.ShowInterstitial(0);
        // LoadScene replaces the current scene, so nothing after it in this handler can rely on
        // the menu objects.
        SceneManager.LoadScene("Level Selection");
    }
    public void spasaloonbutton()
    {
     ConsoliAds.Instance.ShowInterstitial(0);
        SceneManager.LoadScene("spasaloontreatmentScene");
    }
     public void dressupbutton()
    {
     ConsoliAds.Instance.ShowInterstitial(0);
        SceneManager.LoadScene("PrincesdressupScene");
    }
     public void nailartbutton()
    {
     ConsoliAds.Instance.ShowInterstitial(0);
        SceneManager.LoadScene("nailScene");
    }
     public void crownbutton()
    {
     ConsoliAds.Instance.ShowInterstitial(0);
        SceneManager.LoadScene("crown Scene");
    }
}
