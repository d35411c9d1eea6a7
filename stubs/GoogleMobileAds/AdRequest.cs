// Stands in for the Google Mobile Ads plugin's AdRequest and its Builder.
namespace GoogleMobileAds.Api
{
    using System.Collections.Generic;

    public class AdRequest
    {
        /// <summary>The test device id that stands for the simulator.</summary>
        public const string TestDeviceSimulator = "SIMULATOR";

        private readonly List<string> testDevices;

        private AdRequest(List<string> testDevices)
        {
            this.testDevices = testDevices;
        }

        public class Builder
        {
            private readonly List<string> testDevices = new List<string>();

            public Builder AddTestDevice(string deviceId)
            {
                testDevices.Add(deviceId);
                return this;
            }

            public AdRequest Build()
            {
                return new AdRequest(new List<string>(testDevices));
            }
        }
    }
}
