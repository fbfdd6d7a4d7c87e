// Stand-in for the native Android side and its ad network: the Java classes Module calls, by name.
using System;
using System.Collections.Generic;

namespace com.bralatra.mael
{
    public static class GameGlobal
    {
        // The names of the loaded ads: none until the ad network loads one.
        public static HashSet<string> loadedAds = new HashSet<string>();
        public static bool piaoShown;

        public static void setShowPiao() => piaoShown = true;

        public static void setHidePiao() => piaoShown = false;

        public static void showNoPay() => Console.WriteLine("Notice: coming soon");

        public static void showNoReady() => Console.WriteLine("Notice: not ready");

        public static bool isHaveReward(string tag) => loadedAds.Contains(tag);
    }
}

namespace com.bralatra.mael.business
{
    public static class AdBusiness
    {
        public static bool isVideoReady(string wtm) => GameGlobal.loadedAds.Contains(wtm);
    }
}
