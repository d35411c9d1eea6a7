using UnityEngine;
using UnityEngine.UI;

public class yuksekskor : MonoBehaviour {
	private Text yazi;
	
	// Update is called once per frame
	void Update () {
		yazi = gameObject.GetComponent<Text>();

		// GetInt returns 0 when no "Score" key has been stored yet.
		yazi.text = string.Empty + PlayerPrefs.GetInt ("Score");
	}
}
