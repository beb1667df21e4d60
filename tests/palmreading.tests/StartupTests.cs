using Xunit;

namespace PalmReading.Tests
{
    [Collection("app")]
    public class StartupTests
    {
        [Fact]
        public void RefusedLicenceEndsInTheLicencePopup()
        {
            using var h = new Harness("companies");
            h.Do("wait 3");
            Assert.Contains("valid license", h.Show());
        }
    }
}
