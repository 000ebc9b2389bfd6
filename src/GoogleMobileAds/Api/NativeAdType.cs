namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Enum to specify the type of native ad to request.
    /// </summary>
    public enum NativeAdType
    {
        /// <summary>
        /// The only value, hence the only type this enum can request.
        /// </summary>
        CustomTemplate
    }
}
