namespace Melmevo.LabSat3WBAPI
{
    using System;
    using System.Runtime.InteropServices;

    using Melmevo.LabSatAPI;

    /// <summary>
    /// COM wrapper for monitoring outputs: NMEA, CNO and location.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class MonitorCommandCom : IMonitorCommandCom
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MonitorCommandCom"/> class.
        /// </summary>
        /// <param name="commandType">The <see cref="Melmevo.LabSatAPI.LabSatCommandBase"/> command type.</param>
        internal MonitorCommandCom(Type commandType)
        {
            // Options is boxed here, and Reset applies to that boxed copy.
            this.Command = new ComBase(commandType, this.GetCommandParameters);
            this.Options = default(MonitorCommandComOptions);
            this.Options.Reset();
        }
        /// <summary>
        /// Gets the command.
        /// </summary>
        /// <value> The command. </value>
        public IComBase Command { get; private set; }

        public IMonitorCommandComOptions Options { get; private set; }

        /// <summary>
        /// Gets the command parameters.
        /// </summary>
        /// <returns></returns>
        private ILabSatCommandParameters GetCommandParameters()
        {
            // All three flags are always sent, converted by GetYesNoOrNotSet.
            return new MonitorCommandParams
                       {
                           NMEAOutput = ComBase.GetYesNoOrNotSet(this.Options.NmeaEnabled),
                           CNO = ComBase.GetYesNoOrNotSet(this.Options.CNO),
                           Location = ComBase.GetYesNoOrNotSet(this.Options.Location)
                       };
        }
    }

    /// <summary>
    /// The property NmeaEnabled maps to NMEAOutput in the parameters.
    /// </summary>
    internal struct MonitorCommandComOptions : IMonitorCommandComOptions
    {
        public YesNoNotSet CNO { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether location should be enabled.
        /// </summary>
        /// <value> Yes or No depending on whether location should be enabled. </value>
        public YesNoNotSet Location { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether you want the NMEA output.
        /// </summary>
        /// <value> Yes or No relating to whether you want enable the nmea output. </value>
        public YesNoNotSet NmeaEnabled { get; set; }

        /// <summary>
        /// All outputs go back to NotSet.
        /// </summary>
        public void Reset()
        {
            this.NmeaEnabled = YesNoNotSet.NotSet;
            this.CNO = YesNoNotSet.NotSet;
            this.Location = YesNoNotSet.NotSet;
        }
    }
}
