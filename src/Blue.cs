/*
 * Handles trigger contacts for a blue object that acts in one of two ways, chosen by its
 * GameObject name. Under the name "blue", each contact with a Blue-tagged object scores a point
 * and lights the next blueload entry. The tenth such contact in a row swaps this object for
 * bluedef. A Yellow, Red or Green contact turns off this collider and clears the count and the
 * lights. Under the name "bluedef", Blue contacts still score, while any other color deactivates
 * it and brings blue back.
 */
using UnityEngine;
using System.Collections.Generic;

public class Blue : MonoBehaviour {

	public AudioClip collision;
	public AudioClip miniexplosion;
	public ParticleSystem shockwave;
	public ParticleSystem bom;
	/// <summary>
	/// Blue hits in the current run, starting at -1 so the first hit becomes 0 and lights
	/// blueload[0]; the tenth hit reaches 9, so blueload needs at least ten entries.
	/// </summary>
	public int carpisma = -1;
	public GameObject bluedef;
	public GameObject blue;	
	public List<GameObject> blueload= new List<GameObject>();

	
	void OnTriggerEnter2D(Collider2D other) {

				if (this.gameObject.name == "blue") {  //collisiondan gelen objeleri defans için etiketler

						if (other.gameObject.tag == "Blue") {
								audio.PlayOneShot(collision);
								// The other object is hidden rather than destroyed: its renderer,
								// collider and first child are switched off, the same parts
								// Objectpooling turns back on for a pool entry's children.
								other.gameObject.renderer.enabled = false;
								other.gameObject.collider2D.enabled = false;
								other.gameObject.transform.GetChild (0).gameObject.SetActive (false);
								shockwave.Play ();
								Score.score++;
								carpisma++;

								blueload [carpisma].SetActive (true);

								// On the tenth Blue hit in a row, bluedef takes over, then the
								// count returns to -1 and all ten lights go out. A later return to
								// blue therefore starts again at blueload[0]. The loop still runs
								// after this object is deactivated because the current call
								// continues.
								if (carpisma == 9) {
										bluedef.SetActive (true);
										gameObject.SetActive (false);
										carpisma = -1;
										for (int i = 0; i < 10; i++) {
												blueload[i].SetActive(false);
						}
				}
				}

						if (other.gameObject.tag == "Yellow") {
								audio.PlayOneShot(miniexplosion);
								other.gameObject.renderer.enabled = false;
								other.gameObject.collider2D.enabled = false;
								other.gameObject.transform.GetChild (0).gameObject.SetActive (false);
								bom.Play ();
								// With this collider off, no further triggers arrive here, and
								// Missile.Update takes blue's disabled collider as the cue to aim
								// at a Blue-tagged object.
								collider2D.enabled = false;

								carpisma = -1;
								for (int i = 0; i < 10; i++) {
								blueload[i].SetActive(false);
				}
				}

						if (other.gameObject.tag == "Red") {
								audio.PlayOneShot(miniexplosion);
								other.gameObject.renderer.enabled = false;
								other.gameObject.collider2D.enabled = false;
								other.gameObject.transform.GetChild (0).gameObject.SetActive (false);
								bom.Play ();
								collider2D.enabled = false;
								
								carpisma = -1;
								for (int i = 0; i < 10; i++) {
								blueload[i].SetActive(false);
				}
				}

						if (other.gameObject.tag == "Green") {
								audio.PlayOneShot(miniexplosion);
								other.gameObject.renderer.enabled = false;
								other.gameObject.collider2D.enabled = false;
								other.gameObject.transform.GetChild (0).gameObject.SetActive (false);
								bom.Play ();
								collider2D.enabled = false;
				
								carpisma = -1;
								for (int i = 0; i < 10; i++) {
								blueload[i].SetActive(false);
				}
				}
			}


				if (this.gameObject.name == "bluedef") {  //defanstan gelen objeleri konrolleri

						if (other.gameObject.tag == "Blue") {
								// In the defense state, matching contacts score but leave carpisma
								// and the lights alone.
								audio.PlayOneShot(collision);
								other.gameObject.renderer.enabled = false;
								other.gameObject.collider2D.enabled = false;
								other.gameObject.transform.GetChild (0).gameObject.SetActive (false);

								shockwave.Play ();
								Score.score++;

						}
						if (other.gameObject.tag == "Yellow") {
								audio.PlayOneShot(miniexplosion);
								other.gameObject.renderer.enabled = false;
								other.gameObject.collider2D.enabled = false;
								other.gameObject.transform.GetChild (0).gameObject.SetActive (false);
								bom.Play ();
								// Any other color ends the defense: bluedef deactivates itself and
								// blue returns, its count already reset to -1 when the swap
								// happened.
								gameObject.SetActive (false);
								blue.SetActive(true);

				}
						if (other.gameObject.tag == "Red") {
								audio.PlayOneShot(miniexplosion);
								other.gameObject.renderer.enabled = false;
								other.gameObject.collider2D.enabled = false;
								other.gameObject.transform.GetChild (0).gameObject.SetActive (false);
								bom.Play ();
								gameObject.SetActive (false);
								blue.SetActive(true);
				}
						if (other.gameObject.tag == "Green") {
								audio.PlayOneShot(miniexplosion);
								other.gameObject.renderer.enabled = false;
								other.gameObject.collider2D.enabled = false;
								other.gameObject.transform.GetChild (0).gameObject.SetActive (false);
								bom.Play ();
								gameObject.SetActive (false);
								blue.SetActive(true);
				}
			}
	}
}
