using UnityEngine;
using UnityEngine.UI;

public class Blockspeed : MonoBehaviour {


	Text speed;

	// Use this for initialization
	void Start () {
		// Needs a Text component on this object, or Update fails.
		speed = GetComponent<Text> ();
	}
	
	// Update is called once per frame
	void Update () {
		speed.text = Scriptblock.speedtext+"km/s";
	}
}
