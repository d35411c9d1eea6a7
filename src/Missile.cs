using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Homing missile that appears only while exactly one catcher is knocked out and the other three
/// are either up or shielded, and steers at a live object of the knocked-out colour.
/// </summary>
public class Missile : MonoBehaviour {

	public GameObject yellow;
	public GameObject green;
	public GameObject red;
	public GameObject blue;
	public GameObject yellowdef;
	public GameObject greendef;
	public GameObject reddef;
	public GameObject bluedef;
	/// <summary>
	/// Set each frame by the targeting checks below; null means the missile does not move.
	/// </summary>
	private Transform target;  //target terimi için gerekli
	public float missilespeed = 10.0f;  // füzenin hızı

	public bool missilebool;

	public GameObject Fire;
	public AudioClip missile;
	public AudioClip explosion;
	public GameObject alarm;
	
	void Start () {

		Fire.SetActive(false);
		


	}

	/// <summary>
	/// Button handler that arms the missile: makes it visible and collidable, shows its child, and
	/// clears the alarm.
	/// </summary>
	public void Button1() {

		gameObject.transform.position = gameObject.transform.position;    //butondan lazım olmayabilir


		gameObject.renderer.enabled = true;
		gameObject.collider2D.enabled = true;
		gameObject.transform.GetChild(0).gameObject.SetActive(true);
		alarm.SetActive(false);

	}
	
	// Update is called once per frame
	void Update () {

		// Exact position equality holds only while the missile sits on the spawn point, so the
		// launch sound repeats every frame it stays there visible.
		if (gameObject.transform.position == GameObject.Find("MissileSP").transform.position && gameObject.renderer.enabled) {
			audio.PlayOneShot(missile);
				}

		// The alarm shows only while a target is available and the missile has not left the spawn
		// point.
		if (Fire.activeInHierarchy && gameObject.transform.position == GameObject.Find("MissileSP").transform.position) {

			alarm.SetActive (true);
		} else {
			alarm.SetActive(false);
				}


		target = null;
		// A colour is targetable only when its own catcher collider is off and every other catcher
		// is up or has its shield object active; the first matching branch wins, so the order
		// green, yellow, red, blue decides ties.
		if(green.collider2D.enabled==false
		   && (yellow.collider2D.enabled || yellowdef.activeInHierarchy)
		   && (red.collider2D.enabled || reddef.activeInHierarchy)
		   && (blue.collider2D.enabled || bluedef.activeInHierarchy)){
												// FindWithTag returns one object with the tag; if
												// that one is hidden, no target is set this frame
												// even if another of the colour is visible.
												if (GameObject.FindWithTag ("Green")!=null && GameObject.FindWithTag ("Green").renderer.enabled) {
														target = GameObject.FindWithTag ("Green").transform;
														Fire.SetActive (true);
														Fire.GetComponent<Image> ().color = Color.green;
												}
		}  //hedeflenebilirlik kontrolü


		else if((green.collider2D.enabled || greendef.activeInHierarchy)
		   && yellow.collider2D.enabled==false
		   && (red.collider2D.enabled || reddef.activeInHierarchy)
		   && (blue.collider2D.enabled || bluedef.activeInHierarchy)){
								if (GameObject.FindWithTag ("Yellow")!=null && GameObject.FindWithTag ("Yellow").renderer.enabled) {
									target=GameObject.FindWithTag ("Yellow").transform;
									Fire.SetActive (true);
									Fire.GetComponent<Image>().color = Color.yellow;
				}
		}


		else if((green.collider2D.enabled || greendef.activeInHierarchy)
		   && (yellow.collider2D.enabled || yellowdef.activeInHierarchy)
		   && red.collider2D.enabled==false
		   && (blue.collider2D.enabled || bluedef.activeInHierarchy)){
								if (GameObject.FindWithTag("Red")!=null && GameObject.FindWithTag("Red").renderer.enabled) {
									target=GameObject.FindWithTag("Red").transform;
									Fire.SetActive (true);
									Fire.GetComponent<Image>().color = Color.red;
				}
		}

		else if((green.collider2D.enabled || greendef.activeInHierarchy)
		   && (yellow.collider2D.enabled || yellowdef.activeInHierarchy)
		   && (red.collider2D.enabled || reddef.activeInHierarchy)
		   && blue.collider2D.enabled==false){
								if (GameObject.FindWithTag("Blue")!=null && GameObject.FindWithTag("Blue").renderer.enabled) {
									target=GameObject.FindWithTag("Blue").transform;
									Fire.SetActive (true);
									Fire.GetComponent<Image>().color = Color.blue;
			}
		}

		//yukarıda renkler teker teker birbirine kapalı olup kendi defansı açık değilse koşulları
		//sonlanıyor ve else bölümünde target null değerini alıyor.
		//koldaki hedef diğer kolların hedefleri hedef olabilmesi için açık olmak zorundadır
		else {
			// With no single knocked-out colour, the missile is sent home and hidden after a short
			// delay.
			target=null;
			StartCoroutine(Bekle());
			Fire.SetActive(false);

		}


if (target != null  && gameObject.renderer.enabled) {  //targetlar null olmadığı sürece füze hedefe saldırır

						Vector3 diff = target.position - transform.position;  //füzeyi targete bakacak şekilde çevirmek için
						// Atan2 gives the angle from the x axis; subtracting 90 turns it so the
						// sprite's up side points at the target, e.g. a target straight above
						// gives 90 - 90 = 0.
						float angle = Mathf.Atan2 (diff.y, diff.x) * Mathf.Rad2Deg - 90;
						transform.rotation = Quaternion.AngleAxis (angle, Vector3.forward);

						// MoveTowards never overshoots, so the missile stops on the target's
						// position rather than passing it.
						transform.position = Vector3.MoveTowards (transform.position,
						                                         target.position,
						                                         Time.deltaTime * missilespeed);  //target terimi ile ilgli
		} 
	}
		
	/// <summary>
	/// Any coloured object the missile touches is destroyed and scored, not only the targeted
	/// colour.
	/// </summary>
	void OnTriggerEnter2D (Collider2D other) {

		if (other.gameObject.tag == "Yellow" || other.gameObject.tag == "Red" || other.gameObject.tag == "Blue" || other.gameObject.tag == "Green") {  //füze carparsa sahnedeki objeler arasından etiketli olanlar için

						audio.PlayOneShot (explosion);

						particleSystem.Play ();

						// Objects are hidden rather than destroyed so the pool can reuse them.
						other.gameObject.collider2D.enabled = false;  //objeyi inaktif yapadaruz
						other.gameObject.renderer.enabled = false;
						other.gameObject.transform.GetChild (0).gameObject.SetActive (false);

						Score.score++;
						Fire.SetActive(false);
						StartCoroutine (Bekle ());  //bekle bölümünden geçip geriye dönüyoruz
				}

	}


	/// <summary>
	/// Returns the missile to the spawn point and hides it after a brief wait.
	/// </summary>
	IEnumerator Bekle() {  // hedefe ya ulaşınca ya da yok edilince enumerator ile en başa dönüyoruz

			yield return new WaitForSeconds (0.005f);  //target'ın geçici null olması önleniyor
			gameObject.transform.position = GameObject.Find ("MissileSP").transform.position;
			gameObject.collider2D.enabled = false;  //missile nesnesini ana yere geri gönder ve kapat
			gameObject.renderer.enabled = false;
			gameObject.transform.GetChild(0).gameObject.SetActive(false);

				}



}
