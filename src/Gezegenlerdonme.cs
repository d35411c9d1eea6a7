/*
 * Keeps a static rotation angle that grows 1.25 degrees per second.
 */
using UnityEngine;


public class Gezegenlerdonme : MonoBehaviour {
	/// <summary>
	/// A static field outlives scene reloads, so Start can restore both objects' last rotation.
	/// </summary>
	public static float zacisi;
	void Start () {
		GameObject.Find ("GeceGunduz").transform.rotation = Quaternion.Euler (0.0f, 0.0f, zacisi);
		GameObject.Find ("EarthPicture").transform.rotation = Quaternion.Euler (0.0f, 0.0f, zacisi);
	}
	void Update () {
		zacisi += 1.25f * Time.deltaTime;
		Debug.Log (zacisi);
	}
}
