using UnityEngine;
using GoogleMobileAds.Api; 


public class Yokolmayanobje : MonoBehaviour {

	// Use this for initialization
	static Yokolmayanobje obje;
	/// <summary>
	/// The first instance lives on across scene loads. Any later copy that comes with a new scene
	/// destroys its own GameObject.
	/// </summary>
	void Awake () {

		if (obje == null) { //scene baðlantýsý sorunu yaþadým. eðer bu script ile baðlý bir objem var ise bulunduðu sene üzerindeki objenin yok edilip yenisinin atanmasýdýr.
			obje =  this;
			DontDestroyOnLoad(this); 
		} else if (this != obje) { // eðer butun ile obje ayný deðilse
			Destroy(gameObject); // baðlý objeyi yok et ve yeni objeyi kur
		}
	}

}
