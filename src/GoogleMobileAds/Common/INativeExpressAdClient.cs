using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    public interface INativeExpressAdClient
    {
        // Raised when an ad is loaded into the banner view.
        event EventHandler<EventArgs> OnAdLoaded;

        // Raised when an ad fails to load into the banner view.
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        // Raised when the ad is opened.
        event EventHandler<EventArgs> OnAdOpening;

        // Raised when the ad is closed.
        event EventHandler<EventArgs> OnAdClosed;

        // Raised when the ad click caused the user to exit the application.
        event EventHandler<EventArgs> OnAdLeavingApplication;

        /// <summary>
        /// Same pattern as IBannerClient: preset AdPosition here, screen x and y in the next
        /// overload.
        /// </summary>
        void CreateNativeExpressAdView(
                string adUnitId, AdSize adSize, AdPosition position);

        void CreateNativeExpressAdView(
                string adUnitId, AdSize adSize, int x, int y);

        /// <summary>
        /// LoadAd returns nothing; OnAdLoaded or OnAdFailedToLoad reports the outcome.
        /// </summary>
        void LoadAd(AdRequest request);

        void ShowNativeExpressAdView();

        void HideNativeExpressAdView();

        /// <summary>
        /// Show, hide and destroy all act on the view created above.
        /// </summary>
        void DestroyNativeExpressAdView();
    }
}
