/*
 * Handles trigger contacts for a red object that acts in one of two ways, chosen by its GameObject
 * name. Under the name "red", Red-tagged contacts score and light successive redload entries. The
 * tenth in a row swaps this object for reddef. A Blue, Yellow or Green contact turns off this
 * collider and clears the lights and the count. Under the name "reddef", Red contacts still score,
 * and any other color deactivates it and reactivates red.
 */
using UnityEngine;
using System.Collections.Generic;
public class Red : MonoBehaviour {

	public AudioClip miniexplosion;
	public AudioClip collision;
	public ParticleSystem shockwave;
	public ParticleSystem bom;
	/// <summary>
	/// Red hits in the current run, starting at -1 so the first hit lights redload[0]; the tenth
	/// reaches 9, so redload needs at least ten entries.
	/// </summary>
	public int carpisma=-1;
	public List<GameObject> redload= new List<GameObject>();
	public GameObject reddef;
	public GameObject red;
			
	void OnTriggerEnter2D(Collider2D other) {
				if (this.gameObject.name == "red") {  //collisiondan gelen objeleri defans için etiketler

						if (other.gameObject.tag == "Red") {
								// Play() uses the AudioSource's own clip; the collision field is
								// only played in the reddef branch.
								audio.Play();
								// The other object is hidden by switching off its renderer,
								// collider and first child rather than destroyed.
								other.gameObject.renderer.enabled = false;
								other.gameObject.collider2D.enabled = false;
								other.gameObject.transform.GetChild (0).gameObject.SetActive (false);
								shockwave.Play ();
								Score.score++;
								carpisma++;

								redload [carpisma].SetActive (true);

								// When the tenth Red hit arrives, reddef takes over and the count
								// goes back to -1 with all ten lights off, so the next run starts
								// again at redload[0].
								if (carpisma == 9) {
										reddef.SetActive (true);
										gameObject.SetActive (false);
										carpisma = -1;
										for (int i = 0; i < 10; i++) {
												redload [i].SetActive (false);
						}
				}
				}

						if (other.gameObject.tag == "Blue") {
								audio.PlayOneShot(miniexplosion);
								other.gameObject.renderer.enabled = false;
								other.gameObject.collider2D.enabled = false;
								other.gameObject.transform.GetChild (0).gameObject.SetActive (false);
								bom.Play ();
								// Turning this collider off stops further triggers here and is
								// what Missile.Update checks before aiming at a Red-tagged object.
								collider2D.enabled = false;
				for (int i = 0; i < 10; i++) {
												redload [i].SetActive (false);
				}
								carpisma = -1;
				}

						if (other.gameObject.tag == "Yellow") {
								audio.PlayOneShot(miniexplosion);
								other.gameObject.renderer.enabled = false;
								other.gameObject.collider2D.enabled = false;
								other.gameObject.transform.GetChild (0).gameObject.SetActive (false);
								bom.Play ();
								collider2D.enabled = false;
				for (int i = 0; i < 10; i++) {
												redload [i].SetActive (false);
				}
								carpisma = -1;
				}

						if (other.gameObject.tag == "Green") {
								audio.PlayOneShot(miniexplosion);
								other.gameObject.renderer.enabled = false;
								other.gameObject.collider2D.enabled = false;
								other.gameObject.transform.GetChild (0).gameObject.SetActive (false);
								bom.Play ();
								collider2D.enabled = false;
				for (int i = 0; i < 10; i++) {
												redload [i].SetActive (false);
				}
								carpisma = -1;
				}
			}


				if (this.gameObject.name == "reddef") {  //defanstan gelen objeleri konrolleri

						if (other.gameObject.tag == "Red") {
								audio.PlayOneShot(collision);
								other.gameObject.renderer.enabled = false;
								other.gameObject.collider2D.enabled = false;
								other.gameObject.transform.GetChild (0).gameObject.SetActive (false);

								shockwave.Play ();
								// Defense hits score but leave carpisma and the lights unchanged.
								Score.score++;

						}
						if (other.gameObject.tag == "Blue") {
								audio.PlayOneShot(miniexplosion);
								other.gameObject.renderer.enabled = false;
								other.gameObject.collider2D.enabled = false;
								other.gameObject.transform.GetChild (0).gameObject.SetActive (false);
								bom.Play ();
								// A wrong color ends the defense: reddef deactivates and red
								// returns, its count already at -1 from the swap.
								gameObject.SetActive (false);
								red.SetActive(true);
				}
						if (other.gameObject.tag == "Yellow") {
								audio.PlayOneShot(miniexplosion);
								other.gameObject.renderer.enabled = false;
								other.gameObject.collider2D.enabled = false;
								other.gameObject.transform.GetChild (0).gameObject.SetActive (false);
								bom.Play ();
								gameObject.SetActive (false);
								red.SetActive(true);
				}
						if (other.gameObject.tag == "Green") {
								audio.PlayOneShot(miniexplosion);
								other.gameObject.renderer.enabled = false;
								other.gameObject.collider2D.enabled = false;
								other.gameObject.transform.GetChild (0).gameObject.SetActive (false);
								bom.Play ();
								gameObject.SetActive (false);
								red.SetActive(true);
				}
		}
	}
}
