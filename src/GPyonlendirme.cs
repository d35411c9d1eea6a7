/*
 * Button handler that opens the game's store page for rating.
 */
using UnityEngine;

public class GPyonlendirme : MonoBehaviour {


	public GPyonlendirme()
	{

	}
	public void Rate()
	{
		Application.OpenURL ("market://details?id=com.IxvoTra.SaveTheEarth");
	}
}
