// Stand-in for the ad service (namespace UnityEngine.Advertisements): the service is not rebuilt;
// showing an ad only prints a line.
using System;

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static void Show()
        {
            Console.WriteLine("[ad] interstitial ad shown");
        }
    }
}
