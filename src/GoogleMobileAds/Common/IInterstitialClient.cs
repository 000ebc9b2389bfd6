using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    public interface IInterstitialClient
    {
        // Raised when an ad is loaded into the interstitial.
        event EventHandler<EventArgs> OnAdLoaded;

        // Raised when an ad fails to load into the interstitial.
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        // Raised when an ad is opened.
        event EventHandler<EventArgs> OnAdOpening;

        // Raised when the ad is closed.
        event EventHandler<EventArgs> OnAdClosed;

        // Raised when the ad click caused the user to exit the application.
        event EventHandler<EventArgs> OnAdLeavingApplication;

        /// <summary>
        /// Call before LoadAd; the other methods act on the ad created here.
        /// </summary>
        void CreateInterstitialAd(string adUnitId);

        void LoadAd(AdRequest request);

        /// <summary>
        /// Check before ShowInterstitial, since loading is asynchronous and signalled by
        /// OnAdLoaded.
        /// </summary>
        bool IsLoaded();

        void ShowInterstitial();

        void DestroyInterstitial();
    }
}
