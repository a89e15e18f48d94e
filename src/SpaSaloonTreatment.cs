/*
 * Runs a spa treatment step. Start schedules gride, which after three seconds hides the object
 * named "Text", shows sidegrid and slides grid_facewash in. Each tool button (soaplayer, shower,
 * Towel, Tuser, carem) slides its tool to a fixed local point, plays StarBurst2D and halts the
 * scale tween on its grid button. nextobj closes the step: it hides spasaloon, shows textmash and
 * Daiologmanager, and activates Eyebrowscene six seconds later.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using UnityEngine.SceneManagement;

public class SpaSaloonTreatment : MonoBehaviour {

	public GameObject sidegrid;
	public GameObject spasaloon;
	public GameObject textmash;
	public GameObject Eyebrowscene;
	public GameObject Daiologmanager;
	// Use this for initialization
	void Start () {
	
	StartCoroutine(gride());
	
	}
	
	IEnumerator gride()
	{
		yield return new WaitForSeconds(3);
		// Find needs an active object named "Text"; only its Text component is disabled, so the
		// object itself stays active.
		GameObject.Find("Text").GetComponent<Text>().enabled = false;
	    sidegrid.SetActive(true);
		iTween.MoveTo(GameObject.Find("grid_facewash"),iTween.Hash("position",new Vector3(2.65f,1.72f,0),"time",2f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void soaplayer()
	{
	  iTween.MoveTo(GameObject.Find("FAceGelToDrag"),iTween.Hash("position",new Vector3(-0.24f,-3.46f,0),"time",2f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
	  GameObject.Find("StarBurst2D").GetComponent<ParticleSystem>().Play();
	  // ScaleObj only starts its tween in Start, so disabling it afterwards leaves the running
	  // tween alone; disabling the iTween component on the next line is what halts the scaling.
	  // GetComponent returns the first iTween found on the object.
	  GameObject.Find("grid_facewash").GetComponent<ScaleObj>().enabled=false; 
	  GameObject.Find("grid_facewash").GetComponent<iTween>().enabled=false; 
	}
	
	public void shower()
	{
	  iTween.MoveTo(GameObject.Find("shower"),iTween.Hash("position",new Vector3(1.67f,-8.14f,0),"time",2f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
	  GameObject.Find("StarBurst2D").GetComponent<ParticleSystem>().Play();
	  GameObject.Find("grid_shower").GetComponent<ScaleObj>().enabled=false; 
	  GameObject.Find("grid_shower").GetComponent<iTween>().enabled=false; 
	}
	public void Towel()
	{
	  iTween.MoveTo(GameObject.Find("Towel"),iTween.Hash("position",new Vector3(1.74f,-4.76f,0),"time",2f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
	  GameObject.Find("StarBurst2D").GetComponent<ParticleSystem>().Play();
	  GameObject.Find("grid_Towel").GetComponent<ScaleObj>().enabled=false; 
	  GameObject.Find("grid_Towel").GetComponent<iTween>().enabled=false; 
	}
	public void Tuser()
	{
	  iTween.MoveTo(GameObject.Find("Tuser"),iTween.Hash("position",new Vector3(0.53f,-3.38f,0),"time",2f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
	  GameObject.Find("StarBurst2D").GetComponent<ParticleSystem>().Play();
	  GameObject.Find("grid_Tuser").GetComponent<ScaleObj>().enabled=false; 
	  GameObject.Find("grid_Tuser").GetComponent<iTween>().enabled=false; 
	}
	public void carem()
	{
	  iTween.MoveTo(GameObject.Find("caream"),iTween.Hash("position",new Vector3(2.32f,-3.845791f,0),"time",2f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
	  
	  // carem is the only button that moves two objects, the cream and the brush, both over 2 s.
	  iTween.MoveTo(GameObject.Find("apply-mask-brush-pink"),iTween.Hash("position",new Vector3(2.27f,-1.64f,0),"time",2f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
	  
	  GameObject.Find("StarBurst2D").GetComponent<ParticleSystem>().Play();
	  GameObject.Find("grid_carem").GetComponent<ScaleObj>().enabled=false; 
	  GameObject.Find("grid_carem").GetComponent<iTween>().enabled=false; 
	}
	
	public void nextobj()
	{
	GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
    spasaloon.SetActive(false); 
	textmash.SetActive(true); 
	Daiologmanager.SetActive(true);
	// The coroutine runs on this component, so this object must not be spasaloon or a child of it;
	// deactivating it would stop the coroutine before Eyebrowscene appears.
	StartCoroutine(saloonmakeup());
	}
	IEnumerator saloonmakeup()
	{
		yield return new WaitForSeconds(6);
	Eyebrowscene.SetActive(true); 
		
		
	}
}
