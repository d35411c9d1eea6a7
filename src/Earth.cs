/*
 * Ends the round when a tagged block reaches the earth. It saves a new high score, hides Pervane,
 * removes the block, deactivates the object pool and plays a timed explosion sequence before
 * loading scene 1.
 */
using UnityEngine;
using System.Collections;

public class Earth : MonoBehaviour {
	public GameObject patlamalar1, patlamalar2, patlamalar3, patlamalar4;
	public GameObject ObjectPool;
	public GameObject EarthPicture;
	public GameObject Pervane;
	public AudioClip explosion, earthexplosion;

	void OnTriggerEnter2D(Collider2D other)
	{
		if (other.gameObject.tag == "Blue" || other.gameObject.tag == "Red" || other.gameObject.tag == "Green" || other.gameObject.tag == "Yellow") {
			// The high score is written only when the current score beats it.
			if (PlayerPrefs.GetInt("Score") < Score.score)
			{
				PlayerPrefs.SetInt ("Score", Score.score);
			}
			Pervane.SetActive(false);
			Destroy(other.gameObject);
			StartCoroutine (Patla ());
			ReklamInterstitial.bitissayisi++;
			ObjectPool.SetActive (false);
		}
	}
	/// <summary>
	/// Four explosions spaced 0.5, 0.5 and 1 second apart, then scene 1 loads one second later,
	/// three seconds in all.
	/// </summary>
	IEnumerator Patla()
	{
		patlamalar1.SetActive (true);
		audio.PlayOneShot (explosion);
		yield return new WaitForSeconds(0.5f);
		patlamalar2.SetActive (true);
		audio.PlayOneShot (explosion);
		yield return new WaitForSeconds(0.5f);
		patlamalar3.SetActive (true);
		audio.PlayOneShot (explosion);
		yield return new WaitForSeconds(1.0f);
		patlamalar4.SetActive (true);
		EarthPicture.SetActive (false);
		audio.PlayOneShot (earthexplosion);
		yield return new WaitForSeconds(1.0f);
		Application.LoadLevel(1);

	}
}
