// Stand-in for Google Mobile Ads: where a banner stands.
namespace GoogleMobileAds.Api
{
    public enum AdPosition
    {
        Top
    }
}
