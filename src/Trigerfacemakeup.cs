/*
 * Reacts when one of three sponge objects enters this trigger. For that sponge it stores the
 * object in ColObj, hides base1, base2 and base3, and turns on the sponge's Animator. It then
 * slides the sponge's kit to (12.34, -1.83) and blushon_icon to (5.69, -1.78) over ten seconds and
 * plays the VfxStarsFourPointsColor burst. The three branches differ only in the index.
 */
using UnityEngine;

public class Trigerfacemakeup : MonoBehaviour {

	public GameObject ColObj;
	public GameObject base1;
	public GameObject base2;
	public GameObject base3;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnTriggerEnter2D(Collider2D Col)
	{
		
		if(Col.gameObject.name == "base1spanch")
		{
			// ColObj is written only here and holds the last sponge that entered.
			ColObj = Col.gameObject;
			Debug.Log("aaaa");
			
			// All three base objects are hidden whichever sponge entered, so a later entry hides
			// them again and changes nothing else.
			base1.SetActive(false);
			base2.SetActive(false);
			base3.SetActive(false);
			
			// Found by name rather than taken from Col, so the Animator that gets enabled belongs
			// to the first active object named base1spanch.
			GameObject.Find("base1spanch").GetComponent<Animator>().enabled=true;
			
			
			iTween.MoveTo(GameObject.Find("base1kit"),iTween.Hash("position",new Vector3(12.34f,-1.83f,0),"time",10f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
			iTween.MoveTo(GameObject.Find("blushon_icon"),iTween.Hash("position",new Vector3(5.69f,-1.78f,0),"time",10f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));

			GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
			
		}
		
		if(Col.gameObject.name == "base2spanch")
		{
			ColObj = Col.gameObject;
			
			
			Debug.Log("bbbb");
			
			base1.SetActive(false);
			base2.SetActive(false);
			base3.SetActive(false);
			
			GameObject.Find("base2spanch").GetComponent<Animator>().enabled=true;
			
			iTween.MoveTo(GameObject.Find("base2kit"),iTween.Hash("position",new Vector3(12.34f,-1.83f,0),"time",10f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
			iTween.MoveTo(GameObject.Find("blushon_icon"),iTween.Hash("position",new Vector3(5.69f,-1.78f,0),"time",10f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));

			GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();

			
			
		}
		
		if(Col.gameObject.name == "base3spanch")
		{	
		  ColObj = Col.gameObject;
			Debug.Log("cccc");
			
			
			base1.SetActive(false);
			base2.SetActive(false);
			base3.SetActive(false);
			
			GameObject.Find("base3spanch").GetComponent<Animator>().enabled=true;
			iTween.MoveTo(GameObject.Find("base3kit"),iTween.Hash("position",new Vector3(12.34f,-1.83f,0),"time",10f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
			iTween.MoveTo(GameObject.Find("blushon_icon"),iTween.Hash("position",new Vector3(5.69f,-1.78f,0),"time",10f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
			
			GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();

			
		}
	}
}
