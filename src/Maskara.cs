/*
 * Runs the mascara step of a makeup scene from buttons and 2D trigger contacts. Maskaraiconbtn
 * slides five grid objects in, and each Maskarabtn method brings one numbered brush to (-0.5,
 * -3.22) while parking the other four at (6.1, -3.22). When a brush enters a collider carrying
 * this script, the collider's tag picks which eye counter goes up, and on the objects named "r" or
 * "l" the matching mascara sprite is shown. Once both static counters are above zero, brushes and
 * grids slide back to the parking point, a flash plays, and three seconds later maskarascene is
 * swapped for saloonmakeupScene.
 */
using UnityEngine;
using System.Collections;

public class Maskara : MonoBehaviour {

	/// <summary>
	/// Icon object hidden by Maskaraiconbtn; nothing in this class shows it again.
	/// </summary>
	public GameObject Maskaraicon;
	
    /// <summary>
    /// Static, so the right-eye count is shared by every Maskara instance. Start sets it back each
    /// time the step is shown.
    /// </summary>
    static int count = 0;
    /// <summary>
    /// Left-eye counterpart of count, shared and set back the same way.
    /// </summary>
    static int counter = 0;
	
	public GameObject saloonmakeupScene;
	/// <summary>
	/// Must be assigned on the instance whose trigger completes the step, because the changescene
	/// coroutine runs on that instance and reads its own references.
	/// </summary>
	public GameObject maskarascene;
	// Use this for initialization
	void Start () {
		// Static fields keep their values across scene loads and between instances, so without
		// this reset a stroke from an earlier pass would count toward the both-eyes check.
		count = 0;
		counter = 0;
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Unity calls this when another 2D collider enters the one on this object; at least one of the
	/// two needs a Rigidbody2D for it to fire. The other object's name picks brush 1 to 5 and this
	/// object's tag picks the eye, so the ten ifs cover every brush and eye pair and at most one
	/// matches per call. Example: Maskarabrush3 entering a "left"-tagged object named "l" shows
	/// leftmaskara3 and takes counter from 0 to 1; if count is already 1, the completion block
	/// below runs in the same call.
	/// </summary>
	void OnTriggerEnter2D(Collider2D Other)
	{
		// Any object tagged "right" raises count, but only the one named "r" reveals a sprite.
		if(Other.gameObject.name == "Maskarabrush1" && gameObject.tag == "right")
		{ if(gameObject.name == "r")
			{
			// GameObject.Find only returns active objects, so rightmaskara1 must be active in the
			// hierarchy even if its renderer starts disabled; otherwise GetComponent is called on
			// null and throws.
			GameObject.Find("rightmaskara1").GetComponent<SpriteRenderer>().enabled = true;
			}
			
			// Goes up on every entry, repeat entries by the same brush included; the check below
			// only asks whether it is above zero.
			count = count + 1;
			Debug.Log(count);
		}
		
		if(Other.gameObject.name == "Maskarabrush1" && gameObject.tag == "left")
		{ if(gameObject.name == "l")
			{
			GameObject.Find("leftmaskara1").GetComponent<SpriteRenderer>().enabled = true;
			}
			
			counter = counter + 1;
			Debug.Log(counter);
		}
		
		// Same pattern as brush 1 with the index changed; each brush number maps to its own
		// sprite, rightmaskaraN or leftmaskaraN.
		if(Other.gameObject.name == "Maskarabrush2" && gameObject.tag == "right")
		{ if(gameObject.name == "r")
			{
			GameObject.Find("rightmaskara2").GetComponent<SpriteRenderer>().enabled = true;
			}
			
			count = count + 1;
			Debug.Log(count);
		}
		
		if(Other.gameObject.name == "Maskarabrush2" && gameObject.tag == "left")
		{ if(gameObject.name == "l")
			{
			GameObject.Find("leftmaskara2").GetComponent<SpriteRenderer>().enabled = true;
			}
			
			counter = counter + 1;
			Debug.Log(counter);
		}
		
		if(Other.gameObject.name == "Maskarabrush3" && gameObject.tag == "right")
		{ if(gameObject.name == "r")
			{
			GameObject.Find("rightmaskara3").GetComponent<SpriteRenderer>().enabled = true;
			}
			
			count = count + 1;
			Debug.Log(count);
		}
		
		if(Other.gameObject.name == "Maskarabrush3" && gameObject.tag == "left")
		{ if(gameObject.name == "l")
			{
			GameObject.Find("leftmaskara3").GetComponent<SpriteRenderer>().enabled = true;
			}
			
			counter = counter + 1;
			Debug.Log(counter);
		}
		
		if(Other.gameObject.name == "Maskarabrush4" && gameObject.tag == "right")
		{ if(gameObject.name == "r")
			{
			GameObject.Find("rightmaskara4").GetComponent<SpriteRenderer>().enabled = true;
			}
			
			count = count + 1;
			Debug.Log(count);
		}
		
		if(Other.gameObject.name == "Maskarabrush4" && gameObject.tag == "left")
		{ if(gameObject.name == "l")
			{
			GameObject.Find("leftmaskara4").GetComponent<SpriteRenderer>().enabled = true;
			}
			
			counter = counter + 1;
			Debug.Log(counter);
		}
		
		if(Other.gameObject.name == "Maskarabrush5" && gameObject.tag == "right")
		{ if(gameObject.name == "r")
			{
			GameObject.Find("rightmaskara5").GetComponent<SpriteRenderer>().enabled = true;
			}
			
			count = count + 1;
			Debug.Log(count);
		}
		
		if(Other.gameObject.name == "Maskarabrush5" && gameObject.tag == "left")
		{ if(gameObject.name == "l")
			{
			GameObject.Find("leftmaskara5").GetComponent<SpriteRenderer>().enabled = true;
			}
			
			counter = counter + 1;
			Debug.Log(counter);
		}
		
		
		// Runs once both eyes have at least one stroke. The counters are set back here, so further
		// strokes do not restart the tweens or schedule the scene switch again.
		if(count > 0 && counter > 0)
			{
				count = 0;
				counter = 0;
				Debug.Log("cccccccccccccccccc");
				// All five brushes return to the parking point the Maskarabtn methods use. Their
				// times rise from 2 s to 3 s in 0.25 s steps, so they arrive one after another,
				// and each brush must be active to be found by name.
				iTween.MoveTo(GameObject.Find("Maskarabrush1"),iTween.Hash("position",new Vector3(6.1f,-3.22f,0),"time",2f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
				iTween.MoveTo(GameObject.Find("Maskarabrush2"),iTween.Hash("position",new Vector3(6.1f,-3.22f,0),"time",2.25f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
				iTween.MoveTo(GameObject.Find("Maskarabrush3"),iTween.Hash("position",new Vector3(6.1f,-3.22f,0),"time",2.5f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
				iTween.MoveTo(GameObject.Find("Maskarabrush4"),iTween.Hash("position",new Vector3(6.1f,-3.22f,0),"time",2.75f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
				iTween.MoveTo(GameObject.Find("Maskarabrush5"),iTween.Hash("position",new Vector3(6.1f,-3.22f,0),"time",3f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
				
				
				// The grids go to the same local point, undoing the slide-in from Maskaraiconbtn
				// with the same staggered times.
				iTween.MoveTo(GameObject.Find("Maskaragrid1"),iTween.Hash("position",new Vector3(6.1f,-3.22f,0),"time",2f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
				iTween.MoveTo(GameObject.Find("Maskaragrid2"),iTween.Hash("position",new Vector3(6.1f,-3.22f,0),"time",2.25f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
				iTween.MoveTo(GameObject.Find("Maskaragrid3"),iTween.Hash("position",new Vector3(6.1f,-3.22f,0),"time",2.5f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
				iTween.MoveTo(GameObject.Find("Maskaragrid4"),iTween.Hash("position",new Vector3(6.1f,-3.22f,0),"time",2.75f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
				iTween.MoveTo(GameObject.Find("Maskaragrid5"),iTween.Hash("position",new Vector3(6.1f,-3.22f,0),"time",3f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
				
				// The three-second wait in changescene matches the longest tween here, 3 s, so the
				// swap happens as the last grid and brush settle.
				StartCoroutine(changescene());
				
				GameObject.Find("VfxParticleCamFlashes").GetComponent<ParticleSystem>().Play();
			}
	}
	
	/// <summary>
	/// WaitForSeconds uses scaled time, so a Time.timeScale of 0 holds the swap back.
	/// </summary>
	IEnumerator changescene()
	{
		yield return new WaitForSeconds(3);
		
		maskarascene.SetActive(false);
		saloonmakeupScene.SetActive(true);	
	}
	
	/// <summary>
	/// Hides the icon and slides grids 1 to 5 into a column at x 2.06, with y going 3.92, 2.6,
	/// 1.23, -0.1, -1.48, about 1.3 to 1.4 apart. Times go from 2 s to 3 s in 0.25 s steps, so the
	/// top grid lands first.
	/// </summary>
	public void Maskaraiconbtn()
	{
		Maskaraicon.SetActive(false);
		
		iTween.MoveTo(GameObject.Find("Maskaragrid1"),iTween.Hash("position",new Vector3(2.06f,3.92f,0),"time",2f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
		iTween.MoveTo(GameObject.Find("Maskaragrid2"),iTween.Hash("position",new Vector3(2.06f,2.6f,0),"time",2.25f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
		iTween.MoveTo(GameObject.Find("Maskaragrid3"),iTween.Hash("position",new Vector3(2.06f,1.23f,0),"time",2.5f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
		iTween.MoveTo(GameObject.Find("Maskaragrid4"),iTween.Hash("position",new Vector3(2.06f,-0.1f,0),"time",2.75f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
		iTween.MoveTo(GameObject.Find("Maskaragrid5"),iTween.Hash("position",new Vector3(2.06f,-1.48f,0),"time",3f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
	}
	
	/// <summary>
	/// Selects brush 1: it moves to (-0.5, -3.22) in 2 s and the other four go to (6.1, -3.22), so
	/// brush 1 ends alone at the working spot once these tweens finish.
	/// </summary>
	public void Maskarabtn1()
	{
		iTween.MoveTo(GameObject.Find("Maskarabrush1"),iTween.Hash("position",new Vector3(-0.5f,-3.22f,0),"time",2f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
		iTween.MoveTo(GameObject.Find("Maskarabrush2"),iTween.Hash("position",new Vector3(6.1f,-3.22f,0),"time",2.25f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
		iTween.MoveTo(GameObject.Find("Maskarabrush3"),iTween.Hash("position",new Vector3(6.1f,-3.22f,0),"time",2.5f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
		iTween.MoveTo(GameObject.Find("Maskarabrush4"),iTween.Hash("position",new Vector3(6.1f,-3.22f,0),"time",2.75f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
		iTween.MoveTo(GameObject.Find("Maskarabrush5"),iTween.Hash("position",new Vector3(6.1f,-3.22f,0),"time",3f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));

	}
	/// <summary>
	/// Brush 2 version of Maskarabtn1. The parked brushes keep the 2.25 s to 3 s times in call
	/// order, so brush 1 takes 2.25 s here.
	/// </summary>
	public void Maskarabtn2()
	{
		iTween.MoveTo(GameObject.Find("Maskarabrush2"),iTween.Hash("position",new Vector3(-0.5f,-3.22f,0),"time",2f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
		iTween.MoveTo(GameObject.Find("Maskarabrush1"),iTween.Hash("position",new Vector3(6.1f,-3.22f,0),"time",2.25f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
		iTween.MoveTo(GameObject.Find("Maskarabrush3"),iTween.Hash("position",new Vector3(6.1f,-3.22f,0),"time",2.5f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
		iTween.MoveTo(GameObject.Find("Maskarabrush4"),iTween.Hash("position",new Vector3(6.1f,-3.22f,0),"time",2.75f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
		iTween.MoveTo(GameObject.Find("Maskarabrush5"),iTween.Hash("position",new Vector3(6.1f,-3.22f,0),"time",3f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));

	}
	
	/// <summary>
	/// Brush 3 version; brushes 2, 1, 4 and 5 park in 2.25, 2.5, 2.75 and 3 s.
	/// </summary>
	public void Maskarabtn3()
	{
		iTween.MoveTo(GameObject.Find("Maskarabrush3"),iTween.Hash("position",new Vector3(-0.5f,-3.22f,0),"time",2f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
		iTween.MoveTo(GameObject.Find("Maskarabrush2"),iTween.Hash("position",new Vector3(6.1f,-3.22f,0),"time",2.25f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
		iTween.MoveTo(GameObject.Find("Maskarabrush1"),iTween.Hash("position",new Vector3(6.1f,-3.22f,0),"time",2.5f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
		iTween.MoveTo(GameObject.Find("Maskarabrush4"),iTween.Hash("position",new Vector3(6.1f,-3.22f,0),"time",2.75f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
		iTween.MoveTo(GameObject.Find("Maskarabrush5"),iTween.Hash("position",new Vector3(6.1f,-3.22f,0),"time",3f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));

	}
	
	/// <summary>
	/// Brush 4 version; brush 1 takes the 2.75 s slot.
	/// </summary>
	public void Maskarabtn4()
	{
		iTween.MoveTo(GameObject.Find("Maskarabrush4"),iTween.Hash("position",new Vector3(-0.5f,-3.22f,0),"time",2f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
		iTween.MoveTo(GameObject.Find("Maskarabrush2"),iTween.Hash("position",new Vector3(6.1f,-3.22f,0),"time",2.25f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
		iTween.MoveTo(GameObject.Find("Maskarabrush3"),iTween.Hash("position",new Vector3(6.1f,-3.22f,0),"time",2.5f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
		iTween.MoveTo(GameObject.Find("Maskarabrush1"),iTween.Hash("position",new Vector3(6.1f,-3.22f,0),"time",2.75f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
		iTween.MoveTo(GameObject.Find("Maskarabrush5"),iTween.Hash("position",new Vector3(6.1f,-3.22f,0),"time",3f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));

	}
	
	/// <summary>
	/// Brush 5 version; brush 1 takes the 3 s slot.
	/// </summary>
	public void Maskarabtn5()
	{
		iTween.MoveTo(GameObject.Find("Maskarabrush5"),iTween.Hash("position",new Vector3(-0.5f,-3.22f,0),"time",2f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
		iTween.MoveTo(GameObject.Find("Maskarabrush2"),iTween.Hash("position",new Vector3(6.1f,-3.22f,0),"time",2.25f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
		iTween.MoveTo(GameObject.Find("Maskarabrush3"),iTween.Hash("position",new Vector3(6.1f,-3.22f,0),"time",2.5f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
		iTween.MoveTo(GameObject.Find("Maskarabrush4"),iTween.Hash("position",new Vector3(6.1f,-3.22f,0),"time",2.75f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
		iTween.MoveTo(GameObject.Find("Maskarabrush1"),iTween.Hash("position",new Vector3(6.1f,-3.22f,0),"time",3f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));

	}
}
