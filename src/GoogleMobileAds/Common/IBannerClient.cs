using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    public interface IBannerClient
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
        /// Places the view at a preset AdPosition; the next overload takes screen x and y instead.
        /// </summary>
        void CreateBannerView(
                string adUnitId, AdSize adSize, AdPosition position);

        void CreateBannerView(string adUnitId, AdSize adSize, int x, int y);

        /// <summary>
        /// The outcome is reported through OnAdLoaded or OnAdFailedToLoad, not a return value.
        /// </summary>
        void LoadAd(AdRequest request);

        /// <summary>
        /// Show, hide and destroy act on the view made by CreateBannerView.
        /// </summary>
        void ShowBannerView();

        void HideBannerView();

        void DestroyBannerView();
    }
}
