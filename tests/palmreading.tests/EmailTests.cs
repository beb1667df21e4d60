using System.IO;
using System.Linq;
using Xunit;

namespace PalmReading.Tests
{
    /// <summary>
    /// The "app" collection keeps these tests from running in parallel with the others in it, which
    /// matters because the globals and the engine world are static and shared.
    /// </summary>
    [Collection("app")]
    public class EmailTests
    {
        [Fact]
        public void AnInvalidAddressIsRefused()
        {
            using var h = new Harness("start");
            h.FinishTest7().OpenEnvelope();
            h.Do("type input_email not-an-address", "wait 2");
            Assert.Contains("Please input a valid email.", h.Show());
            Assert.Equal("", globals.string_email0);
        }

        [Fact]
        public void AddressesAreRememberedNewestFirstAndTheNewsletterSubscribes()
        {
            using var h = new Harness("start");
            h.FinishTest7();
            h.Do("tap outcome.Touch_ClickExportEmail", "wait 3",
                "tap input_emails.Touch_AcceptPrivacyPolicy", "wait 2", "type input_email first@mail.example", "wait 2",
                "tap input_emails.Touch_ClickEmail 1", "wait 6");
            h.Do("tap outcome.Touch_ClickExportEmail", "wait 3", "type input_email second@mail.example", "wait 2",
                "tap input_emails.Touch_ClickEmail 1", "wait 6");
            // Newest first: the second address sent ends up in string_email0 and moves the first
            // one to string_email1.
            Assert.Equal(("second@mail.example", "first@mail.example"), (globals.string_email0, globals.string_email1));
            Assert.Equal(2, h.Outbox().Length);
            // The subscribers file lists the addresses in the order they were sent, the reverse of
            // the globals.
            Assert.Equal(new[] { "first@mail.example", "second@mail.example" }, File.ReadAllLines(Path.Combine(h.Data, "subscribers.txt")));
        }

        [Fact]
        public void TheSentMarkShowsOnThePanelThatHasSlidIn()
        {
            using var h = new Harness("start");
            h.FinishTest7().OpenEnvelope();
            var panel = UnityEngine.GameObject.Find("input_emails_internet").GetComponent<input_emails_internet>();
            // The panel's target height is set here, and the assertion below checks that
            // anchoredPosition.y reached it, i.e. that the panel slid fully in.
            panel.GotoY = 120f;
            h.Do("type input_email someone@mail.example", "wait 2", "tap input_emails.Touch_ClickEmail 1");
            // The sent mark is polled for up to 30 steps of 0.1 s, until interok shows and inter1
            // has hidden.
            for (int i = 0; i < 30 && !(panel.interok.activeSelf && !panel.inter1.activeSelf); i++) h.Do("wait 0.1");
            Assert.True(panel.interok.activeSelf);
            Assert.Equal((120f, 1f), (panel.inter_rct.anchoredPosition.y, panel.int_all_cvg.alpha));
        }

        [Fact]
        public void WithoutNetworkTheEnvelopeDoesNotOpen()
        {
            using var h = new Harness("start", offline: true);
            h.FinishTest7();
            h.Do("tap outcome.Touch_ClickExportEmail", "wait 2");
            Assert.Contains("It looks like you are not connected to the Internet.", h.Show());
            Assert.DoesNotContain("input_email", h.Show());
        }

        [Fact]
        public void AServerThatDoesNotAnswerShowsTheServerError()
        {
            using var h = new Harness("start");
            h.FinishTest7().OpenEnvelope();
            h.Do("type input_email someone@mail.example", "wait 2");
            // Disposing the cloud leaves the request without an answer, which should lead to the
            // server-error text.
            h.App.Cloud.Dispose();
            h.Do("tap input_emails.Touch_ClickEmail 1", "wait 4");
            Assert.Contains("Our server is experiencing a problem right now.", h.Show());
        }
    }
}
