using System;
using System.Linq;
using Stubs;
using Xunit;

// The stand-in holds port 23 and LabSatApiCom's unit is static: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Melmevo.LabSatAPITest
{
    /// <summary>
    /// Runs the stand-in unit (serial number 12345, version 3) on 127.0.0.1 while a test class runs.
    /// </summary>
    public sealed class StandInUnit : IDisposable
    {
        public const string Address = "127.0.0.1";

        private readonly LabSatDevice device;

        public StandInUnit()
        {
            Environment.SetEnvironmentVariable("LABSAT_DISCOVERY_ADDRESS", Address);
            device = new LabSatDevice("12345", 3);
        }

        public void Dispose()
        {
            device.Dispose();
        }

        /// <summary>
        /// The lines the unit got, as its echoes in an OutputText show them.
        /// </summary>
        public static string[] Lines(string outputText)
        {
            return outputText.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries).Where(line => line != "OK").ToArray();
        }
    }
}
