/*
 * Holds general setup options sent under the SETUP group. These are power saving, clock reference,
 * UTC time use, a manual device time, and record modes for four digital channels. The manual time
 * is kept in a private field. It reaches the command only through SetTimeOnDeviceFormatted, which
 * carries the TIME:MAN attribute.
 */
using System;
using Melmevo.LabSatAPI;

namespace Melmevo.LabSat3WBAPI
{
    [LabSatParamClass("SETUP")]
    public class ConfigSetupCommandParameters : ILabSatCommandParameters
    {
        [LabSatTelnetCommand("PSAV")]
        public bool? PowerSavingMode { get; set; }

        [LabSatTelnetCommand("CLKREF")]
        public ClockReference? SetExternalRef { get; set; }

        [LabSatTelnetCommand("TIME:UTC")]
        public bool? UseUTCTime { get; set; }

        public DateTime? SetTimeOnDevice
        {
            get { return _SetTimeOnDevice; }
            // Setting a time sets UseUTCTime to false, but only if UseUTCTime already has a value;
            // an unset UseUTCTime stays null. Object initializers run in the order written. So
            // setting UseUTCTime = true and then the time leaves UseUTCTime false, while the
            // reverse order keeps it true.
            set { _SetTimeOnDevice = value; if (UseUTCTime.HasValue) UseUTCTime = false; }

        }

        [LabSatTelnetCommand("TIME:MAN")]
        internal string SetTimeOnDeviceFormatted
        {
            get
            {
                string output = "";
                // A null time, or DateTime.MinValue, returns an empty string.
                if (SetTimeOnDevice != null && SetTimeOnDevice != DateTime.MinValue)
                {
                    // In this pattern, 22 Apr 2014 12:11:10 gives "14:4:22:12:11:10".
                    output = SetTimeOnDevice.Value.ToString("y:M:d:HH:mm:ss");
                }

                return output;
            }
        }

        [LabSatTelnetCommand("DIGI:CH1")]
        public ChannelDigitalRecordMode? Channel1DigitalRecordMode { internal get; set; }

        [LabSatTelnetCommand("DIGI:CH2")]
        public ChannelDigitalRecordMode? Channel2DigitalRecordMode { internal get; set; }

        [LabSatTelnetCommand("DIGI:CH3")]
        public ChannelDigitalRecordMode? Channel3DigitalRecordMode { internal get; set; }

        [LabSatTelnetCommand("DIGI:CH4")]
        public ChannelDigitalRecordMode? Channel4DigitalRecordMode { internal get; set; }

        /// <summary>
        /// Backing field for SetTimeOnDevice. The setter writes it through the property so that
        /// UseUTCTime can be adjusted at the same time.
        /// </summary>
        private DateTime? _SetTimeOnDevice;

    }
}
