/*
 * Shows or hides the Turkish object from the stored "dil" setting; other values change nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class Dil : MonoBehaviour {
	public GameObject TurkishGame;
	// Use this for initialization
	void Start () {
		if (PlayerPrefs.GetInt ("dil") == 1) {
			TurkishGame.SetActive(true);
		
		}

		if (PlayerPrefs.GetInt ("dil") == 0) {
			TurkishGame.SetActive(false);
			
		}
	}
}
