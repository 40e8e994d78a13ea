using System;

namespace Melmevo.LabSat3WBAPI
{
    using System.Runtime.InteropServices;

    using Melmevo.LabSatAPI;

    /// <summary>
    /// COM wrapper for general device setup: record modes per channel, power saving, clock
    /// reference, device time and UTC.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ConfigSetupCommandCom : IConfigSetupCommandCom
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigSetupCommandCom"/> class.
        /// </summary>
        /// <param name="commandType">The <see cref="LabSatCommandBase"/> command type.</param>
        internal ConfigSetupCommandCom(Type commandType)
        {
            // Parameters are rebuilt from the current Options on each request.
            this.Command = new ComBase(commandType, this.GetCommandParameters);
            this.Options = default(ConfigSetupCommandComOptions);
            this.Options.Reset();
        }

        public IComBase Command { get; private set; }

        public IConfigSetupCommandComOptions Options { get; private set; }

        /// <summary>
        /// Gets the parameters.
        /// </summary>
        /// <returns></returns>
        private ILabSatCommandParameters GetCommandParameters()
        {
            // Enum fields are passed through as they are. The YesNoNotSet fields go through
            // ComBase.GetYesNoOrNotSet.
            var cmdParams = new ConfigSetupCommandParameters
                       {
                           Channel1DigitalRecordMode = this.Options.Channel1DigitalRecordMode,
                           Channel2DigitalRecordMode = this.Options.Channel2DigitalRecordMode,
                           Channel3DigitalRecordMode = this.Options.Channel3DigitalRecordMode,
                           Channel4DigitalRecordMode = this.Options.Channel4DigitalRecordMode,
                           PowerSavingMode = ComBase.GetYesNoOrNotSet(this.Options.PowerSavingMode),
                           SetExternalRef = this.Options.SetExternalRef,
                           UseUTCTime = ComBase.GetYesNoOrNotSet(this.Options.UseUtcTime)
                       };
            // January 1 of year 1 or of year 100 counts as no time given, so SetTimeOnDevice is
            // left unset. A default DateTime (year 1, January 1) therefore sends no time. Any
            // other date, such as 2 January of year 1, is sent.
            if ((this.Options.SetDeviceTime.Year != 1 && this.Options.SetDeviceTime.Year != 100) || this.Options.SetDeviceTime.Month != 1 || this.Options.SetDeviceTime.Day != 1)
            {
                cmdParams.SetTimeOnDevice = this.Options.SetDeviceTime;
            }
            return cmdParams;
        }
    }

    /// <summary>
    /// Boxed behind IConfigSetupCommandComOptions, so setters made through the interface persist.
    /// </summary>
    internal struct ConfigSetupCommandComOptions : IConfigSetupCommandComOptions
    {
        /// <summary>
        /// Gets or sets setup the channel 1 (RF/IF) digital record mode.
        /// </summary>
        public ChannelDigitalRecordMode Channel1DigitalRecordMode { get; set; }


        /// <summary>
        /// Gets or sets the channel 2 (RF/IF) digital record mode.
        /// </summary>
        public ChannelDigitalRecordMode Channel2DigitalRecordMode { get; set; }

        /// <summary>
        /// Gets or sets the channel 3 (RF/IF) digital record mode.
        /// </summary>
        public ChannelDigitalRecordMode Channel3DigitalRecordMode { get; set; }

        /// <summary>
        /// Gets or sets the channel 4 (RF/IF) digital record mode.
        /// </summary>
        public ChannelDigitalRecordMode Channel4DigitalRecordMode { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether power saving mode is enabled.
        /// </summary>
        /// <value> Yes or No depending on whether power saving mode is enabled. </value>
        public YesNoNotSet PowerSavingMode { get; set; }

        /// <summary>
        /// Gets or sets a value indicating what external reference to set.
        /// </summary>
        public ClockReference SetExternalRef { get; set; }

        /// <summary>
        /// Gets or sets the date time to set on the device.
        /// </summary>
        /// <value> The date time to set on the device. </value>
        public DateTime SetDeviceTime { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to use UTC Time.
        /// </summary>
        /// <value> Yes or No depending if UTC time should be used. </value>
        public YesNoNotSet UseUtcTime { get; set; }

        /// <summary>
        /// SetDeviceTime is not reset. It keeps its last value, or the default DateTime when first
        /// created, and the default is already treated as unset.
        /// </summary>
        public void Reset()
        {
            this.Channel1DigitalRecordMode = ChannelDigitalRecordMode.NotSet;
            this.Channel2DigitalRecordMode = ChannelDigitalRecordMode.NotSet;
            this.Channel3DigitalRecordMode = ChannelDigitalRecordMode.NotSet;
            this.Channel4DigitalRecordMode = ChannelDigitalRecordMode.NotSet;
            this.PowerSavingMode = YesNoNotSet.NotSet;
            this.SetExternalRef = ClockReference.NotSet;
            this.UseUtcTime = YesNoNotSet.NotSet;
        }
    }
}
