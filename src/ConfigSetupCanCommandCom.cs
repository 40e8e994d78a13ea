using System;

namespace Melmevo.LabSat3WBAPI
{
    using System.Runtime.InteropServices;

    using Melmevo.LabSatAPI;

    /// <summary>
    /// COM wrapper for CAN bus settings: silent recording, per-channel baud rates, and log or
    /// replay.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ConfigSetupCanCommandCom : IConfigSetupCanCommandCom
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigSetupCanCommandCom"/> class.
        /// </summary>
        /// <param name="commandType">The <see cref="LabSatCommandBase"/> command type.</param>
        internal ConfigSetupCanCommandCom(Type commandType)
        {
            // Options is boxed here, and Reset applies to that boxed copy.
            this.Command = new ComBase(commandType, this.GetCommandParameters);
            this.Options = default(ConfigSetupCanCommandComOptions);
            this.Options.Reset();
        }

        public IComBase Command { get; private set; }

        public IConfigSetupCanCommandComOptions Options { get; private set; }

        /// <summary>
        /// Gets the command parameters.
        /// </summary>
        /// <returns></returns>
        private ILabSatCommandParameters GetCommandParameters()
        {
            // Baud rates are strings passed through unchanged, and null is allowed. The yes/no
            // fields go through GetYesNoOrNotSet.
            return new ConfigSetupCanCommandParameters
                       {
                           SilentRecording = ComBase.GetYesNoOrNotSet(this.Options.SilentRecording),
                           Channel1BaudRate = this.Options.Channel1BaudRate,
                           Channel2BaudRate = this.Options.Channel2BaudRate, LogFile = ComBase.GetYesNoOrNotSet(this.Options.LogFile), ReplayFile = ComBase.GetYesNoOrNotSet(this.Options.ReplayFile)
                       };
        }
    }

    internal struct ConfigSetupCanCommandComOptions : IConfigSetupCanCommandComOptions
    {
        /// <summary>
        /// Gets or sets a value indicating whether enable silent recording.
        /// </summary>
        public YesNoNotSet SilentRecording { get; set; }

        /// <summary>
        /// Gets or sets the channel 1 baud rate.
        /// </summary>
        public string Channel1BaudRate { get; set; }

        public string Channel2BaudRate { get; set; }

        public YesNoNotSet LogFile { get; set; }

        public YesNoNotSet ReplayFile { get; set; }

        /// <summary>
        /// Null baud rates and NotSet flags form the unset state.
        /// </summary>
        public void Reset()
        {
            this.Channel1BaudRate = null;
            this.Channel2BaudRate = null;
            this.SilentRecording = YesNoNotSet.NotSet;
            this.LogFile = YesNoNotSet.NotSet;
            this.ReplayFile = YesNoNotSet.NotSet;
        }
    }
}
