// Stand-in for the rest of the Chartboost ad SDK (its enums are in src/ChartboostSDK), which can't be
// had here: no network and no real ads. A cache makes one interstitial ready at that location, and a
// show uses it up and writes one line naming it to standard output; with none ready it shows nothing.
using System;
using System.Collections.Generic;

namespace ChartboostSDK
{
    public class CBLocation
    {
        public static readonly CBLocation HomeScreen = new CBLocation("HomeScreen");
        readonly string name;

        CBLocation(string name) { this.name = name; }

        public override string ToString() { return name; }
    }

    public static class Chartboost
    {
        public static readonly HashSet<CBLocation> cached = new HashSet<CBLocation>();

        public static void cacheInterstitial(CBLocation location) { cached.Add(location); }

        public static void showInterstitial(CBLocation location)
        {
            if (cached.Remove(location)) Console.WriteLine("Chartboost interstitial shown at " + location);
        }
    }
}
