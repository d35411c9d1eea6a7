using UnityEngine;

public class particletakio : MonoBehaviour {
	public GameObject green;
	public GameObject yellow;
	public GameObject red;
	public GameObject blue;
	/// <summary>
	/// Each effect follows the circle of its colour every frame, chosen by exact object name. Only
	/// the field for its own colour is read, and an object with another name never moves.
	/// </summary>
	void Update () {
		if( gameObject.name == "yellowparticle")										//yellowparticle  çalýþýrken oyun objesinde object name yellow olanýn pozisyoný ile ayný olsun diyoruz
																			// sonsuz'a gitmesini engeller
		{
			gameObject.transform.position =  yellow.transform.position;			
		}
		if( gameObject.name == "greenparticle")
		{
			gameObject.transform.position =  green.transform.position;
		}
		if( gameObject.name == "redparticle")
		{
			gameObject.transform.position =  red.transform.position;
		}
		if( gameObject.name == "blueparticle")
		{
			gameObject.transform.position =  blue.transform.position;
		}
	}
}
