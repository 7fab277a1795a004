// Stand-in for Unity Ads: the viewer's answer to an ad.
namespace UnityEngine.Advertisements
{
    public enum ShowResult
    {
        Failed,
        Skipped,
        Finished
    }
}
