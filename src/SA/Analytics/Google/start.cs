/*
 * Launch scene: Awake starts analytics, ad SDKs and an AdMob preload, then Start opens "Dentist"
 * after two seconds.
 */
using UnityEngine;
using System.Collections;

namespace SA.Analytics.Google {
	
	public class start : MonoBehaviour {
		
		void Awake(){
			Manager.StartTracking();
			// WaitForSeconds runs on scaled time, so a zero timeScale would stall the menu load.
			Time.timeScale = 1;
			GoogleMobileAd.Init();
			GoogleMobileAd.LoadInterstitialAd();

			UnityEngine.Advertisements.Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID");
		}

		void Start () {
			Debug.Log ("start");
			StartCoroutine (WaitThenLoadMenu (2f));
		}

		IEnumerator WaitThenLoadMenu(float duration) {
			yield return new WaitForSeconds(duration);
			Application.LoadLevel ("Dentist");
		}
	}
}
