/*
 * Sets the menu labels each frame from the stored "dilsecenegi" choice.
 */
using UnityEngine;
using UnityEngine.UI;

public class Turkish : MonoBehaviour {
	public Text oyla;
	public Text cikis;
	public Text enyuksekskor;
	
	// Update is called once per frame
	void Update () {
		oyla = oyla.GetComponent<Text> ();
		cikis = cikis.GetComponent<Text> ();
		enyuksekskor = enyuksekskor.GetComponent<Text> ();
		// A value of 1 gives English and 0 gives Turkish; any other value leaves the labels
		// unchanged.
		if (PlayerPrefs.GetInt ("dilsecenegi") == 1) {
			oyla.text = "Rate";
			cikis.text = "Exit";
			enyuksekskor.text = "High Score";
		}

		// GetInt returns 0 for a missing key, so Turkish is the default.
		if (PlayerPrefs.GetInt ("dilsecenegi") == 0) {
			oyla.text = "Oyla";
			cikis.text = "Cikis";
			enyuksekskor.text = "En Yuksek Skor";
		}
	}

	/// <summary>
	/// Stores the choice, which the next Update applies.
	/// </summary>
	public void Turkce()
	{
		PlayerPrefs.SetInt ("dilsecenegi", 0);
	}

	public void English()
	{
		PlayerPrefs.SetInt ("dilsecenegi", 1);
	}

}
