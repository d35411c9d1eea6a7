/*
 * Handles trigger contacts for a green object that acts in one of two ways, chosen by its
 * GameObject name. Under the name "green", Green-tagged contacts score and light successive
 * greenload entries. The tenth in a row swaps this object for greendef. A Red, Blue or Yellow
 * contact turns off this collider and clears the count and the lights. Under the name "greendef",
 * Green contacts still score, and any other color deactivates it and reactivates green.
 */
using UnityEngine;
using System.Collections.Generic;

public class Green : MonoBehaviour {

	public AudioClip miniexplosion;
	public AudioClip collision;
	public ParticleSystem shockwave;
	public ParticleSystem bom;
	/// <summary>
	/// Green hits in the current run, starting at -1 so the first hit lights greenload[0]; the
	/// tenth reaches 9, so greenload needs at least ten entries.
	/// </summary>
	public int carpisma = -1;
	public List<GameObject> greenload= new List<GameObject>();
	public GameObject greendef;
	public GameObject green;
			
	void OnTriggerEnter2D(Collider2D other) {
		if (this.gameObject.name == "green") {
						if (other.gameObject.tag == "Green") {
								// Play() uses the clip already set on the AudioSource; the
								// collision field is only played in the greendef branch.
								audio.Play();
								// Hides the other object by switching off its renderer, collider
								// and first child instead of destroying it.
								other.gameObject.renderer.enabled = false;
								other.gameObject.collider2D.enabled = false;
								other.gameObject.transform.GetChild (0).gameObject.SetActive (false);
								shockwave.Play ();
								Score.score++;
								carpisma++;

								greenload [carpisma].SetActive (true);

								// When the tenth Green hit arrives, greendef takes over and the
								// count returns to -1 with all ten lights cleared, so the next run
								// starts at greenload[0].
								if (carpisma == 9) {
										greendef.SetActive (true);
										gameObject.SetActive (false);
										carpisma = -1;
										for (int i = 0; i < 10; i++) {
												greenload [i].SetActive (false);
						}
				}
				}
						if (other.gameObject.tag == "Red") {
								audio.PlayOneShot(miniexplosion);
								other.gameObject.renderer.enabled = false;
								other.gameObject.collider2D.enabled = false;
								other.gameObject.transform.GetChild (0).gameObject.SetActive (false);
								bom.Play ();
								// With this collider off, green receives no more triggers, which
								// Missile.Update reads as the condition for aiming at a
								// Green-tagged object.
								collider2D.enabled = false;
								
								carpisma = -1;
								for (int i = 0; i < 10; i++) {
										greenload [i].SetActive (false);
				}
				}

						if (other.gameObject.tag == "Blue") {
								audio.PlayOneShot(miniexplosion);
								other.gameObject.renderer.enabled = false;
								other.gameObject.collider2D.enabled = false;
								other.gameObject.transform.GetChild (0).gameObject.SetActive (false);
								bom.Play ();
								collider2D.enabled = false;
								
								carpisma = -1;
								for (int i = 0; i < 10; i++) {
										greenload [i].SetActive (false);
				}
				}

						if (other.gameObject.tag == "Yellow") {
								audio.PlayOneShot(miniexplosion);
								other.gameObject.renderer.enabled = false;
								other.gameObject.collider2D.enabled = false;
								other.gameObject.transform.GetChild (0).gameObject.SetActive (false);
								bom.Play ();
								collider2D.enabled = false;
								
								carpisma = -1;
								for (int i = 0; i < 10; i++) {
										greenload [i].SetActive (false);
				}
				}
			}
				if (this.gameObject.name == "greendef") {
						if (other.gameObject.tag == "Green") {
								audio.PlayOneShot(collision);
								other.gameObject.renderer.enabled = false;
								other.gameObject.collider2D.enabled = false;
								other.gameObject.transform.GetChild (0).gameObject.SetActive (false);

								shockwave.Play ();
								// Defense hits score without touching carpisma or the lights.
								Score.score++;

						}
						if (other.gameObject.tag == "Red") {
								audio.PlayOneShot(miniexplosion);
								other.gameObject.renderer.enabled = false;
								other.gameObject.collider2D.enabled = false;
								other.gameObject.transform.GetChild (0).gameObject.SetActive (false);
								bom.Play ();
								// A wrong color ends the defense: greendef deactivates and green
								// returns with its count already at -1.
								gameObject.SetActive (false);
								green.SetActive(true);
						}
						if (other.gameObject.tag == "Blue") {
								audio.PlayOneShot(miniexplosion);
								other.gameObject.renderer.enabled = false;
								other.gameObject.collider2D.enabled = false;
								other.gameObject.transform.GetChild (0).gameObject.SetActive (false);
								bom.Play ();
								gameObject.SetActive (false);
								green.SetActive(true);
						}
						if (other.gameObject.tag == "Yellow") {
								audio.PlayOneShot(miniexplosion);
								other.gameObject.renderer.enabled = false;
								other.gameObject.collider2D.enabled = false;
								other.gameObject.transform.GetChild (0).gameObject.SetActive (false);
								bom.Play ();
								gameObject.SetActive (false);
								green.SetActive(true);
						}
				}
		}
}
