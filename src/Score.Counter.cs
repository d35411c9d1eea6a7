using UnityEngine;
using UnityEngine.UI;


public partial class Score : MonoBehaviour {

	private Text yazi; //text tipinde yazi isimli bir obje var bunun yeni bir tipini oluþturuluyor
	/// <summary>
	/// Static so the collision code can add to it directly; Start sets it back to 0 each time this
	/// object starts.
	/// </summary>
	public static int score ; // score tipindeki bir objenin her yerde alýnabilir versiyonu

	void Start () {
		
		yazi = GetComponent<Text>(); //yazi objesini almak için bu sctriptin olduðu objenin componentlerine bakýyor textler Text tipinde oldugundan filtreli olarak almýþ oluyoruz diðerlerinin karýþmamasý için
		score = 0;					// baþlangýç deðeri
	
	}//-          Update is called once per frame
	void Update () {
	
		Debug.Log (score); // Debug.Log-mono-develop ide ile editör arasýnda saðlanan kýsým derleyici tarafýndan coding yapýldýðý sýrada oluþan hatalarý görebiliriz

		// The text is rebuilt every frame rather than only when the score changes.
		yazi.text = string.Empty + score;// skoru ekrana yazdýr
		scoretext.text = "Score: " + score.ToString ();
		// A missing Score key reads 0, so first runs show zero.
		HighScoreText.text = "High Score: " + PlayerPrefs.GetInt ("Score");
	}
}
