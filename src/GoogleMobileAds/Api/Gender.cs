namespace GoogleMobileAds.Api
{
    /// <summary>Represents a user gender for targeting.</summary>
    public enum Gender
    {
        /// <summary>
        /// The explicit values fix each member's integer, so reordering the members does not change
        /// them.
        /// </summary>
        Unknown = 0, Male = 1, Female = 2
    }
}
