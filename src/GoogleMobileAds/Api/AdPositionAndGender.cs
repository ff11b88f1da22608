/*
 * Declares the six screen edges and corners a banner can be placed at, and a gender value with
 * Unknown first.
 */
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Describe the AdPosition
    /// </summary>
    public enum AdPosition
    {
        Top,
        Bottom,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight
    }

    public enum Gender
    {
        Unknown,
        Male,
        Female

    }
}
