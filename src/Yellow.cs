using UnityEngine;
using System.Collections.Generic;

// burasý sarý daire ile ilgili tüm olaylarý yöneten kýsým
//patlama durumundan sonra parçacýklarýn  ektrana basýlara çýkartýlmasý veya gizlenmesi
//
public class Yellow : MonoBehaviour
{
	public AudioClip collision;									// illk patlama sesi 
	public AudioClip miniexplosion; 								// patlama sesi
	public ParticleSystem shockwave;								// illk patlama
	public ParticleSystem bom;
	public GameObject yellowdef;									// yardým edildikten sonra kazanýlacak daire
	public GameObject yellow;										// patlama efekti
	/// <summary>
	/// Starts at -1 so the first catch lights yellowload[0]; after ten catches it is 9, so
	/// yellowload needs at least ten entries.
	/// </summary>
	public int carpisma = -1;										//yazýlarýn ekrandan kaldýrýlmasý
	
	public List<GameObject> yellowload =new List<GameObject>();							//list tipindeki yardým görseller
	/// <summary>
	/// Runs on two objects told apart by name: "yellow" counts catches up to ten, while "yellowdef"
	/// only scores and turns back into "yellow" on a wrong colour.
	/// </summary>
	private void OnTriggerEnter2D(Collider2D other)				//2D obje çarpýþtýðý anda çalýþan bir komut parantex içindeki kýsýmdaki objeye de deðecek imiþ
	{
		
		

		if( gameObject.name == "yellow"){						//gameobjeyi foksiyona taþýyarak onu belirtmiþ oluyoruz ve çalýþmasý için alanda bulunan objeyi belirtiyor



			if( other.gameObject.tag == "Yellow"){					// other objesinin tagýný belirtim tagý sarý ise bu kýsýma giriyoruz 
			
				audio.PlayOneShot(collision);					// sesi çalýyoruz
				// The particle is hidden and its collider turned off rather than destroyed, so it
				// cannot trigger again; it must have a child at index 0 or GetChild throws.
				other.gameObject.renderer.enabled = false;		// deðdiði particle yok oluyor
				other.gameObject.collider2D.enabled =false;		// deðdiði particle yok oluyor
				other.gameObject.transform.GetChild(0).gameObject.SetActive(false); //particle yok oluyor
				shockwave.Play ();									// tam darbe anýnda patlama efekti
				Score.score++;										//score oyunu
				// Increment before indexing: on the tenth catch the count goes from 8 to 9, lights
				// the last image and then reaches the swap below.
				carpisma++;											//task yönetimi artýyor.
				yellowload[carpisma].SetActive(true);								 // her çarpýþmada ekrana görsel çýkartýyor
				if(carpisma ==9){									// eðer çarpýþma 9 artarsa sýrai ile sonraki iþlem yapýlýyor.
					// Enable yellowdef before disabling this object. The count is reset to -1, so
					// a later return to "yellow" starts again from the first image.
					yellowdef.SetActive(true);						// ekrana sonraki sarý top takýlýyor
					gameObject.SetActive(false);					// bu efekt kapanýyor
					carpisma =-1;									// 9 artýyordu tekrar - 1 eþitliyor		
					for(int i =0; i<10; i++){						// görselleri kapatmak için size kadar döngü oluþturuluyor.
						yellowload[i].SetActive(false);				// ekrandaki görseller kapatýlýyor
					}
				}
			}
			
			if( other.gameObject.tag == "Red"){									// ayný kýsým 3 kez daha tekrarlanacýk bu spesifik nesnelerle iliþkisi kestiriliyor

				audio.PlayOneShot(miniexplosion);
				other.gameObject.renderer.enabled = false;						// deðdiði particle yok oluyor	
				other.gameObject.collider2D.enabled =false;						// deðdiði particle yok oluyor
				other.gameObject.transform.GetChild(0).gameObject.SetActive(false); //particle yok oluyor
				bom.Play();														// efekt çýkartýlýyor
				// Turning off this circle's own collider stops any more triggers on it until
				// something enables it again.
				gameObject.collider2D.enabled =false;
				carpisma=-1;
			
				for(int i =0; i<10; i++){
					yellowload[i].SetActive(false);
				}
			
			
			}
			if( other.gameObject.tag == "Blue"){
			
				audio.PlayOneShot(miniexplosion);
				other.gameObject.renderer.enabled = false;		
				other.gameObject.collider2D.enabled =false;		
				other.gameObject.transform.GetChild(0).gameObject.SetActive(false); 
				bom.Play();
				gameObject.collider2D.enabled =false;
				carpisma=-1;
				for(int i =0; i<10; i++){
					yellowload[i].SetActive(false);
				}
			
			
			}
			if( other.gameObject.tag == "Green"){
			
				audio.PlayOneShot(miniexplosion);
				other.gameObject.renderer.enabled = false;		
				other.gameObject.collider2D.enabled =false;		
				other.gameObject.transform.GetChild(0).gameObject.SetActive(false); 
				bom.Play();
				gameObject.collider2D.enabled =false;
				carpisma=-1;
				for(int i =0; i<10; i++){
					yellowload[i].SetActive(false);
				}
			
			
			}
		}
		if( gameObject.name == "yellowdef"){
			
			if( other.gameObject.tag == "Yellow"){
				
				audio.PlayOneShot(collision);
				other.gameObject.renderer.enabled = false;		
				other.gameObject.collider2D.enabled =false;		
				other.gameObject.transform.GetChild(0).gameObject.SetActive(false); 
				shockwave.Play ();
				// There is no counter here; each catch only adds a point.
				Score.score++;
			}
			
			if( other.gameObject.tag == "Red"){
				
				audio.PlayOneShot(miniexplosion);
				other.gameObject.renderer.enabled = false;		
				other.gameObject.collider2D.enabled =false;		
				other.gameObject.transform.GetChild(0).gameObject.SetActive(false); 
				bom.Play();
				// This swap returns to "yellow", whose count was already reset to -1, so the
				// player's progress restarts.
				gameObject.SetActive(false);
				yellow.SetActive(true);
			}
			if( other.gameObject.tag == "Blue"){
				
				audio.PlayOneShot(miniexplosion);
				other.gameObject.renderer.enabled = false;		
				other.gameObject.collider2D.enabled =false;		
				other.gameObject.transform.GetChild(0).gameObject.SetActive(false); 
				bom.Play();
				gameObject.SetActive(false);
				yellow.SetActive(true);
			}
			if( other.gameObject.tag == "Green"){
				
				audio.PlayOneShot(miniexplosion);
				other.gameObject.renderer.enabled = false;		
				other.gameObject.collider2D.enabled =false;		
				other.gameObject.transform.GetChild(0).gameObject.SetActive(false); 
				bom.Play();
				gameObject.SetActive(false);
				yellow.SetActive(true);
			}
		}
	}
}
