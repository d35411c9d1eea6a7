namespace GoogleMobileAds.Api
{
    /// <summary>Represents a banner ad position on screen.</summary>
    public enum AdPosition
    {
        /// <summary>
        /// Only two positions. Reklam places its banner at Top.
        /// </summary>
        Top, Bottom
    }
}
