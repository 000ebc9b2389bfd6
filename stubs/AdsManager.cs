// Stand-in for the ad networks' manager: no ads are shown here. Each call prints one line that
// names the ad it would show or hide.
using UnityEngine;

public class AdsManager
{
	public static AdsManager Instance { get; } = new AdsManager();

	public void ShowInterstitial() { Player.Log("ad: interstitial"); }
	public void HideBanner() { Player.Log("ad: hide banner"); }
	public void ShowSmartBannerAtTop() { Player.Log("ad: smart banner at top"); }
	public void PauseAd_Unity_Heyzapp_admob_applovin_Startapp() { Player.Log("ad: pause"); }
	public void CompleteAd_Unity_Admob_Applovin_StartAppIntertitial() { Player.Log("ad: complete"); }
	public void FailAd_Heyzapp_Admob_Unity_Applovin_Startapp() { Player.Log("ad: fail"); }
}
