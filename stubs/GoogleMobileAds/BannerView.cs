// Stand-in for Google Mobile Ads: no ad service is reached; a banner request and its removal are only printed.
namespace GoogleMobileAds.Api
{
    public class BannerView
    {
        private string adUnitId;
        private AdSize adSize;
        private AdPosition position;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            this.adUnitId = adUnitId;
            this.adSize = adSize;
            this.position = position;
        }

        public void LoadAd(AdRequest request)
        {
            System.Console.WriteLine("BannerView: " + adSize + " banner for " + adUnitId + " requested at the " + position);
        }

        public void Destroy()
        {
            System.Console.WriteLine("BannerView: " + adSize + " banner for " + adUnitId + " destroyed");
        }
    }
}
