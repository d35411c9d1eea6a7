/*
 * Keeps a pool of objects in objeler and shows one at a time at the Firetime object's position.
 * Start picks a random entry, and each trigger contact hides an entry tagged 0 or 1, then picks
 * another at random. Before it is shown, a tag 0 entry gets its first child's sprite, collider and
 * grandchild switched back on; a tag 1 entry gets this for two children.
 */
using UnityEngine;
using System.Collections.Generic;

public class Objectpooling : MonoBehaviour {

	public int sayi;
	public List<GameObject> objeler= new List<GameObject>();
	public int objesayisi = 16;
	/// <summary>
	/// Static, so one value is shared by all instances; every Start resets it to zero.
	/// </summary>
	public static float timer;

	void Start () {

		// Range with int bounds excludes the upper one, so this gives 0 to objesayisi - 1 and the
		// list needs at least objesayisi entries.
		sayi = Random.Range (0, objesayisi);  //0>=sayi<16
		objeler[sayi].transform.position = GameObject.Find ("Firetime").transform.position;
		objeler[sayi].SetActive (true);
		timer = 0;
	}

	void Update () {

		timer += Time.deltaTime;

	}
	
	void OnTriggerEnter2D(Collider2D other) {
		if (other.gameObject.tag == "0" || other.gameObject.tag == "1") {
						other.gameObject.SetActive (false);

		}  
		
		// A new entry is picked on every contact, whatever the other object's tag.
		sayi = Random.Range (0, objesayisi);  //0>=sayi<16
		objeler[sayi].transform.position = GameObject.Find ("Firetime").transform.position;
		objeler[sayi].SetActive (true);

		if (objeler [sayi].gameObject.tag == "0") {

			objeler[sayi].transform.GetChild(0).GetComponent<SpriteRenderer>().enabled=true;
			objeler[sayi].transform.GetChild(0).collider2D.enabled=true;

			objeler[sayi].transform.GetChild(0).gameObject.transform.GetChild(0).gameObject.SetActive(true);



				}

		if (objeler [sayi].gameObject.tag == "1") {

			objeler[sayi].transform.GetChild(0).GetComponent<SpriteRenderer>().enabled=true;
			objeler[sayi].transform.GetChild(1).GetComponent<SpriteRenderer>().enabled=true;
			objeler[sayi].transform.GetChild(0).collider2D.enabled=true;
			objeler[sayi].transform.GetChild(1).collider2D.enabled=true;

			objeler[sayi].transform.GetChild(0).gameObject.transform.GetChild(0).gameObject.SetActive(true);
			objeler[sayi].transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.SetActive(true);


		}
	}
			

}
