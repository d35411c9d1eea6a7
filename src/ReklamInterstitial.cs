using UnityEngine;
using System.Collections;
using GoogleMobileAds.Api;
using UnityEngine.UI;


public class ReklamInterstitial : MonoBehaviour {
	
	private InterstitialAd reklamObjesi; // ráterstiysel reklamlar için bu tür objelere ihtoyaç var scriptin bitinde ise new ile obje tekrar scripte dahil ediliyor
	// Use this for initialization

	public static int bitissayisi =1; // oyun bitene kadar bu rakam kaçýncý bölüm olduðu belirliniyor yönlendirme için kullanílýyor.
	void Start () {
	
		reklamObjesi = new InterstitialAd("YOUR_INTERSTITIAL_AD_UNIT_ID"); // reklam objesi git bakarsan nasýl inteegre edeceðin resmi siteden görebilirsin.
		reklamObjesi.AdClosed += YeniReklamAl;	// reklam kapanýnca yeni reklam yükleniyor
		YeniReklamAl(null, null);		   //null atadýk boþ yere zaten içerde onu hallediyor.
	}
	private void OnLevelWasLoaded(int level) {
		
	
		// The full-screen ad shows only when scene 1 loads and bitissayisi is exactly 4; the
		// counter then goes back to 1.
		if ( Application.loadedLevel == 1 && bitissayisi == 4) { // eðer level yüklenme miktarý 1 ise ve bitissayýsý 4 eþitse tam sonra reklam bölümü oluþtuturluyor
			
			// If the current ad is already loaded, it is shown at once. If not, the coroutine
			// waits on the field, which the lines below replace, so it waits for the new ad; the
			// old ad is destroyed first.
			StartCoroutine(ReklamiGoster()); // servisteki reklamý gösterme komutu
			reklamObjesi.Destroy();
			reklamObjesi = new InterstitialAd("YOUR_INTERSTITIAL_AD_UNIT_ID"); // tekraren reklamý göstetmek için newleme iþlemi
			reklamObjesi.AdClosed += YeniReklamAl;	//yeni reklamý oluþtur
			YeniReklamAl(null, null);		
			bitissayisi =1; 	// sayýsý 1 yap (checkpoint)
			
		}
	
		
		  
	}

	IEnumerator ReklamiGoster() {
		
		// Checks once every frame with no time limit, so if loading never succeeds this coroutine
		// never ends.
		while (!reklamObjesi.IsLoaded()) { // reklam yüklü deðilse görme bielsi vermiyor reklam yüklü ise gösteriliyor
			yield return null;
		}

		reklamObjesi.Show();
	}
	/// <summary>
	/// AdClosed handler. It ignores sender and args, which is why Start passes null.
	/// </summary>
	public void YeniReklamAl (object sender, System.EventArgs args) {// baya temel bir api bilgisi
		
		AdRequest talep = new AdRequest.Builder().Build();
		reklamObjesi.LoadAd(talep);
	}
}
