/*
 * Starts the app at the companies scene, where the licence and network checks run, and checks
 * where each outcome leads. A refused licence ends in the licence popup and is remembered at the
 * next start. No network asks for the internet, and an answer on the ad consent screen initialises
 * the ads and goes on to the start scene.
 */
using AppodealAds.Unity.Api;
using UnityEngine;
using Xunit;

namespace PalmReading.Tests
{
    [Collection("app")]
    public class StartupTests
    {
        [Fact]
        public void RefusedLicenceEndsInTheLicencePopupAndIsRemembered()
        {
            using var h = new Harness("companies");
            h.Do("wait 3");
            Assert.Contains("valid license", h.Show());
            // The refusal is stored as SV_WAREZ 1 together with a non-zero record number, which
            // the next start sends to the server.
            Assert.Equal(1, globals.SV_WAREZ);
            Assert.NotEqual(0, globals.SV_RECORD);

            // The next start asks the server about the record, which still refuses.
            h.App.Start("companies");
            h.Do("wait 3");
            Assert.Contains("valid license", h.Show());
            // Ok on the licence popup opens the buy page.
            h.Do("tap popup.Touch_ClickOk", "wait 1");
            Assert.Contains("https://www.vendor.example/buy.php", Application.OpenedUrls);
        }

        [Fact]
        public void NoNetworkAsksForTheInternet()
        {
            // The offline flag makes the network check fail, so SV_RECORD stays 0.
            using var h = new Harness("companies", offline: true);
            h.Do("wait 3");
            Assert.Contains("We need internet access", h.Show());
            Assert.Equal(0, globals.SV_RECORD);
        }

        [Fact]
        public void AdConsentInitialisesTheAdsWithIt()
        {
            using var h = new Harness("companies");
            // Behind the licence check, as a licensed copy reaches it.
            GameObject.Find("Logo").GetComponent<companies>().Check_Ads_Gdpr();
            // Refusing consent stores 2, yet the ads are still initialised, with consent off.
            h.Do("wait 1", "tap gdpr_consent.Touch_Click_NotAgree", "wait 1", "tap gdpr_consent.Touch_Click_Leave", "wait 6");
            Assert.Equal(2, globals.demo_gdpr_consent);
            Assert.True(Appodeal.Initialized);
            Assert.False(Appodeal.Consent);
            Assert.Contains("[scene] start", h.Show());
        }
    }
}
