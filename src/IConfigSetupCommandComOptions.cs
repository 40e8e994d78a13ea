using Melmevo.LabSatAPI;
using System;
using System.Runtime.InteropServices;

namespace Melmevo.LabSat3WBAPI
{
    /// <summary>
    /// COM callable options of the config setup command; Reset puts them back to unset.
    /// </summary>
    [ComVisible(true)]
    public interface IConfigSetupCommandComOptions
    {
        ChannelDigitalRecordMode Channel1DigitalRecordMode { get; set; }

        ChannelDigitalRecordMode Channel2DigitalRecordMode { get; set; }

        ChannelDigitalRecordMode Channel3DigitalRecordMode { get; set; }

        ChannelDigitalRecordMode Channel4DigitalRecordMode { get; set; }

        YesNoNotSet PowerSavingMode { get; set; }

        ClockReference SetExternalRef { get; set; }

        DateTime SetDeviceTime { get; set; }

        YesNoNotSet UseUtcTime { get; set; }

        void Reset();
    }

}
