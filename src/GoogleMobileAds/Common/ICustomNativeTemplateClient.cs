using System.Collections.Generic;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Reads assets of one loaded custom template ad by key.
    /// </summary>
    public interface ICustomNativeTemplateClient
    {
        // Returns the template ID for this ad. Can be used from all callbacks,
        // including OnCustomNativeTemplateLoaded.
        string GetTemplateId();

        // Returns image byte[] by key.
        byte[] GetImageByteArray(string key);

        /// <summary>
        /// Gives the keys to pass to GetText, GetImageByteArray or PerformClick.
        /// </summary>
        List<string> GetAvailableAssetNames();

        // Returns string value by key.
        string GetText(string key);

        // Performs user-defined action.
        void PerformClick(string assetName);

        // Records an impression based on the settings provided by the network.
        void RecordImpression();
    }
}
