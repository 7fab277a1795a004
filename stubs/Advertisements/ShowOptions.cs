// Stand-in for Unity Ads: what Show calls back with the viewer's answer.
using System;

namespace UnityEngine.Advertisements
{
    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }
}
