namespace GoogleMobileAds.Api
{
    /// <summary>
    /// The AdPosition enums define where the AdView must be placed on the screen.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Preset placements for overloads that take no explicit x and y.
        /// </summary>
        Top,
        Bottom,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight,
        Center
    }
}
