/*
 * Fades the camera background between black and a light blue, and speeds up blocks each time the
 * pool timer reaches 15.
 */
using UnityEngine;
using UnityEngine.UI;
public class Camerarengi : MonoBehaviour {

	public Color acikmavi;
	public float duration = 1.0f;
	public float Lerptime;
	public bool Lerpbool = true;
	

	// Use this for initialization
	void Start () {
		// Resets the block speed at scene start, since these static values survive scene loads.
		Scriptblock.speed = -3;
		Scriptblock.speedtext = 30;
	}
	
	// Update is called once per frame
	void Update () {
		Debug.Log (Objectpooling.timer);
		Debug.Log (Scriptblock.speedtext);
		if (Lerptime <=0) {
			Lerpbool = true;
		}
		if (Lerptime >=1) {
			Lerpbool = false;
		}
		if (Lerpbool) {
			// Dividing by 72 makes each fade direction take about 72 seconds.
			Lerptime += Time.deltaTime / 72;
		} 

		if (Lerpbool==false){
			Lerptime -= Time.deltaTime /72;
		}
		camera.backgroundColor = Color.Lerp (Color.black, acikmavi, Lerptime);

		// Example: speed -3 becomes -3.1 and the shown speed 30 becomes 31.
		while (Objectpooling.timer >= 15) {
			Scriptblock.speed += -.1f;
			Scriptblock.speedtext += 1;
			Objectpooling.timer = 0;
		}

	}

}
