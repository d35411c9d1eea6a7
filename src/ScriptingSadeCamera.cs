/*
 * Moves the camera background back and forth between black and light blue.
 */
using UnityEngine;

public class ScriptingSadeCamera : MonoBehaviour {
	public Color acikmavi = new Color(68 / 255f, 207 / 255f, 214 / 255f, 1);
	public float duration = 1.0f;
	public float Lerptime;
	public bool Lerpbool = true;

	// Update is called once per frame
	void Update () {
		if (Lerptime <=0) {
			Lerpbool = true;
		}
		if (Lerptime >=1) {
			Lerpbool = false;
		}
		if (Lerpbool) {
			// With the default duration of 1, each direction takes one second.
			Lerptime += Time.deltaTime / duration;
		} else if (Lerpbool==false){
			Lerptime -= Time.deltaTime /duration;
		}
		// Color.Lerp clamps its factor, so a small overshoot past 0 or 1 does no harm.
		camera.backgroundColor = Color.Lerp(Color.black, acikmavi, Lerptime);
	}

}
