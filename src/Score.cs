/*
 * Holds the UI texts for the current score and the high score.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Score : MonoBehaviour {
	public Text scoretext;
	public Text HighScoreText;
}
