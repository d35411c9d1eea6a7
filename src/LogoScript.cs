using UnityEngine;
using UnityEngine.UI;

public class LogoScript : MonoBehaviour {
	
	public float zaman;
	

	// Update is called once per frame
	void Update () {
		Debug.Log (zaman);
		zaman+=Time.deltaTime;
		// Shows this scene for 1.3 seconds before loading level 1.
		if(zaman>1.3)
		{
			Application.LoadLevel(1);
		}
	}
}
