using UnityEngine;

public class Gecegunduz : MonoBehaviour {

	// Update is called once per frame
	void Update () {
		// Turns 1.25 degrees per second, one full turn every 288 seconds.
		transform.Rotate (0, 0, 1.25f * Time.deltaTime);
	}
}
