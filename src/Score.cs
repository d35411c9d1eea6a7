using UnityEngine;
using UnityEngine.UI;

public class Score : MonoBehaviour {
	static public int score;
	public Text scoretext;
	public Text HighScoreText;

	void Update () {
		scoretext.text = "Score: " + score.ToString ();
		// A missing Score key reads 0, so first runs show zero.
		HighScoreText.text = "High Score: " + PlayerPrefs.GetInt ("Score");
	}
}
