/*
 * Covers the lite version's paywall and ad prompt. A locked test opens the store dialogue, and
 * only a purchase the store reports as paid sets demo_subscribed and unlocks the tests. After a
 * finished test, the ad offer shows one ad and closes.
 */
using AppodealAds.Unity.Api;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

namespace PalmReading.Tests
{
    [Collection("app")]
    public class LiteTests
    {
        [Fact]
        public void ALockedTestOffersTheStoreAndOnlyAPaidPurchaseUnlocks()
        {
            using var h = new Harness("start");
            h.Do("wait 2");
            Assert.Contains("premium_price: 4.99 €", h.Show());
            h.Do("tap app_0_main.Touch_ClickPalmLines", "wait 3", "tap app_1_tests.Touch_ClickTextButton 1", "wait 2");
            // Tapping a locked test leaves dialogue_open at 5000, the value this store dialogue
            // uses.
            Assert.Equal(5000, globals.dialogue_open);
            h.Do("tap demo.Click_Terms", "tap demo.Click_Privacy", "tap demo.Touch_BuyPremium", "wait 2");
            Assert.Contains("https://www.vendor.example/terms.php", Application.OpenedUrls);
            // With Store.AnswerPaidForTests not yet set to true, the buy tap opens no subscription
            // and the buttons stay locked.
            Assert.Equal(0, globals.demo_subscribed);
            Assert.Contains("img_buttonA1: [button_locked]", h.Show());

            Store.AnswerPaidForTests(true);
            h.Do("tap app_1_tests.Touch_ClickTextButton 1", "wait 2", "tap demo.Touch_BuySubscription", "wait 2");
            Assert.Equal(1, globals.demo_subscribed);
            Assert.DoesNotContain("[button_locked]", h.Show());
            h.Do("tap app_1_tests.Touch_ClickTextButton 1", "wait 6");
            Assert.Contains("Heart Line: 1 of 6", h.Show());
        }

        [Fact]
        public void AfterATestTheLiteVersionAsksToWatchAnAd()
        {
            using var h = new Harness("start");
            // Ads as the startup initialised them, with consent.
            globals.demo_gdpr_consent = 1;
            // Consent is set before ads_initialize, as the startup would have set it;
            // Appodeal.Shown then counts the ads shown.
            globals.ads_initialize();
            h.FinishTest7().Do("tap outcome.Touch_ClickMoreTests", "wait 4", "tap prepare_ads.Touch_Click_WatchAd", "wait 2");
            Assert.Equal(1, Appodeal.Shown);
            // dialogue_open back at 0 shows that the ad prompt closed after the ad.
            Assert.Equal(0, globals.dialogue_open);
        }
    }
}
