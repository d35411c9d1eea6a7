/*
 * Runs on each of four loading bars, picking its colour branch by object name. While the matching
 * coloured object's collider is disabled, the bar shows and shrinks, and a repair marker is
 * visible. When the bar's width reaches zero, the bar resets and hides, the collider is enabled
 * again and the marker hides.
 */
using UnityEngine;

public class Kanatrefresh : MonoBehaviour {
	public Camera meincamera;
	public GameObject Red;
	public GameObject Yellow;
	public GameObject Blue;
	public GameObject Green;
	public GameObject RepairRed;
	public GameObject RepairYellow;
	public GameObject RepairBlue;
	public GameObject RepairGreen;



	// Update is called once per frame
	void Update () {
		// Tints the bar to the current camera background each frame so it matches the fading sky.
		gameObject.GetComponent<SpriteRenderer>().color = new Vector4(meincamera.backgroundColor.r, meincamera.backgroundColor.g, meincamera.backgroundColor.b, 255);
		if (gameObject.name == "LoadingGreen") {
			if(Green.collider2D.enabled == false)
			{

				gameObject.renderer.enabled = true;
				// The width shrinks by 0.1/4 = 0.025 per second, so the starting width of 1.05
				// empties in about 42 seconds.
				transform.localScale += new Vector3(-.1f*Time.deltaTime/4f, 0, 0);
				// The shift is half the shrink rate, in local space.
				transform.Translate(new Vector3(.05f*Time.deltaTime/4f,0f,0f));
				RepairGreen.SetActive(true);

			}
			// This check sits outside the disabled-collider branch, so a reset happens whenever
			// the width is at or below zero.
			if(gameObject.transform.localScale.x <= 0)
			{

				gameObject.transform.localPosition = new Vector2(0f,0f);
				// These are the bar's full-size values; changing them alters the repair time.
				gameObject.transform.localScale = new Vector3(1.05f, 2.1f, 1.0f);
				gameObject.renderer.enabled = false;
				// Enabling the collider again ends the repair, which stops the shrinking above on
				// the next frame.
				Green.collider2D.enabled = true;
				RepairGreen.SetActive(false);
			}


		}
		if (gameObject.name == "LoadingRed") {
			if(Red.collider2D.enabled == false)
			{
				
				gameObject.renderer.enabled = true;
				transform.localScale += new Vector3(-.1f*Time.deltaTime/4f, 0, 0);
				transform.Translate(new Vector3(.05f*Time.deltaTime/4f,0f,0f));
				RepairRed.SetActive(true);
			}
			if(gameObject.transform.localScale.x <= 0)
			{
				gameObject.transform.localPosition = new Vector2(0f,0f);
				gameObject.transform.localScale = new Vector3(1.05f, 2.1f, 1.0f);
				gameObject.renderer.enabled = false;
				Red.collider2D.enabled = true;
				RepairRed.SetActive(false);
			}
		}
		if (gameObject.name == "LoadingBlue") {
			if(Blue.collider2D.enabled == false)
			{
				
				gameObject.renderer.enabled = true;
				transform.localScale += new Vector3(-.1f*Time.deltaTime/4f, 0, 0);
				transform.Translate(new Vector3(.05f*Time.deltaTime/4f,0f,0f));
				RepairBlue.SetActive(true);
			}
			if(gameObject.transform.localScale.x <= 0)
			{
				gameObject.transform.localPosition = new Vector2(0f,0f);
				gameObject.transform.localScale = new Vector3(1.05f, 2.1f, 1.0f);
				gameObject.renderer.enabled = false;
				Blue.collider2D.enabled = true;
				RepairBlue.SetActive(false);
			}
		}
		if (gameObject.name == "LoadingYellow") {
			if(Yellow.collider2D.enabled == false)
			{
				
				gameObject.renderer.enabled = true;
				transform.localScale += new Vector3(-.1f*Time.deltaTime/4f, 0, 0);
				transform.Translate(new Vector3(.05f*Time.deltaTime/4f,0f,0f));
				RepairYellow.SetActive(true);
			}
			if(gameObject.transform.localScale.x <= 0)
			{
				gameObject.transform.localPosition = new Vector2(0f,0f);
				gameObject.transform.localScale = new Vector3(1.05f, 2.1f, 1.0f);
				gameObject.renderer.enabled = false;
				Yellow.collider2D.enabled = true;
				RepairYellow.SetActive(false);
			}
		}
	}
}
