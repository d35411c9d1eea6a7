using UnityEngine;


public class Scriptblock : MonoBehaviour {
	
	public static bool dusmeiptal;						// partlamadan sonraki patlamaya hayýr kýsmý
	/// <summary>
	/// Static, so every falling particle shares it. It is negative so they move down.
	/// </summary>
	public static float speed = -3f;					// particle hýzý
	public static int speedtext = 30;
	
	void Update () {

		if (dusmeiptal == false) {							// eðer patlama olmazsa 
			// Multiplied by deltaTime so the speed is per second: -3 moves 3 units down each
			// second in local space.
			transform.Translate (new Vector3 (0f, speed * Time.deltaTime, 0f)); // transform bilgisi olarak newleme çeysinden kullanýcam vekto3.t3 yaptýktan sonra hýzýmýz çarpýlýyor ayný zaman deðiri oyun sýrasý olmayacaðýndan game' i kapatýp deneme yapmanýz gerekiyor
		
		}
	}
}
