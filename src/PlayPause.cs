/*
 * Pause menu buttons that control the time scale and the panel.
 */
using UnityEngine;

public class PlayPause : MonoBehaviour {
	public GameObject panel;
	public PlayPause()
	{

	}

	public void Pause()
	{
		// A time scale of zero stops all motion driven by deltaTime.
		Time.timeScale = 0;
		panel.SetActive (true);
	}

	public void Play()
	{
		Time.timeScale = 1;
		panel.SetActive (false);
	}
	public void Home()
	{

		Application.LoadLevel (1);
		// The time scale persists across scene loads, so it must be reset here.
		Time.timeScale = 1;
	}
	public void Restart()
	{

		Application.LoadLevel (2);
		Time.timeScale = 1;

	}

}
