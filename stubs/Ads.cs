// Stand-in for the Appodeal ad SDK: initialise with the user's consent, report an interstitial
// as loaded once initialised, and print what it shows.
using System;

namespace AppodealAds.Unity.Api
{
    public static class Appodeal
    {
        public const int INTERSTITIAL = 3;
        public static bool Initialized { get; private set; }
        public static bool Consent { get; private set; }
        public static int Shown { get; private set; }

        public static void initialize(string appKey, int adTypes, bool hasConsent)
        {
            Initialized = true;
            Consent = hasConsent;
            Console.WriteLine("[ads] initialised, consent " + (hasConsent ? "given" : "declined"));
        }

        public static bool isLoaded(int adTypes) => Initialized;

        public static bool show(int adTypes)
        {
            if (!Initialized) return false;
            Shown++;
            Console.WriteLine("[ads] interstitial shown" + (Consent ? "" : " (non-personalised)"));
            return true;
        }
    }
}
