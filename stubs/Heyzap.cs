// Stand-in for the Heyzap ad SDK, which can't be had here: no network and no real ads. Once started,
// a fetch makes one ad of its kind ready, IsAvailable tells it, and a show uses the ready ad up and
// writes one line naming it to standard output; a show with none ready shows nothing.
using System;

namespace Heyzap
{
    public static class HeyzapAds
    {
        public const int FLAG_NO_OPTIONS = 0;
        public static bool started;

        public static void Start(string publisherId, int options) { started = true; }
    }

    public static class HZInterstitialAd
    {
        public static bool ready;

        public static void Fetch() { ready |= HeyzapAds.started; }
        public static bool IsAvailable() { return ready; }
        public static void Show()
        {
            if (ready) Console.WriteLine("Heyzap interstitial ad shown");
            ready = false;
        }
    }

    public static class HZVideoAd
    {
        public static bool ready;

        public static void Fetch() { ready |= HeyzapAds.started; }
    }

    public static class HZIncentivizedAd
    {
        public static bool ready;

        public static void Fetch() { ready |= HeyzapAds.started; }
        public static bool IsAvailable() { return ready; }
        public static void Show()
        {
            if (ready) Console.WriteLine("Heyzap rewarded (incentivized) ad shown");
            ready = false;
        }
    }
}
