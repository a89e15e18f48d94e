/*
 * Scales its object on x and y toward ScaleToPoint once at Start through iTween, with speed, delay
 * and loop type taken from inspector fields.
 */
using UnityEngine;

public class ScaleObj : MonoBehaviour {

	// Use this for initialization
	public float SpeedOfScling;
	public float ScaleToPoint;
	public float DelayInScling;
	public Looptypes MySelectedType;
	void Start () {
	
	iTween.ScaleTo(gameObject,iTween.Hash("x",ScaleToPoint,"y",ScaleToPoint,"Speed",SpeedOfScling,"islocal",true,"easeType","Linear","loopType",MySelectedType.ToString(),"delay",DelayInScling));
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public enum Looptypes
    {
      None=0,
      PingPong=1,
      Loop=2

    }
}
