/*
 * Menu button handlers: start loads scene 2 with score zeroed, exit quits.
 */
using UnityEngine;
public class Basla : MonoBehaviour {

	public Basla()
	{

	}


	public void Baslat()
	{
		Application.LoadLevel (2);
		Score.score = 0;
	}
	public void Cikis()
	{

		Application.Quit ();
	}
}
