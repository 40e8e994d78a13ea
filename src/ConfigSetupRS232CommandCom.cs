/*
 * Exposes RS232 port setup to COM. A caller fills the log and replay flags, baud rate, data bits,
 * stop bits and parity on Options, and GetCommandParameters copies them into fresh parameters
 * whenever the ComBase command built in the constructor calls it.
 */
using System;

namespace Melmevo.LabSat3WBAPI
{
    using System.Runtime.InteropServices;

    using Melmevo.LabSatAPI;

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ConfigSetupRS232CommandCom : IConfigSetupRS232CommandCom
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigSetupRS232CommandCom"/> class.
        /// </summary>
        /// <param name="commandType">The <see cref="LabSatCommandBase"/> command type.</param>
        internal ConfigSetupRS232CommandCom(Type commandType)
        {
            this.Command = new ComBase(commandType, this.GetCommandParameters);
            // Boxing the struct into the interface-typed property lets Reset and later setters
            // change the one instance that GetCommandParameters reads.
            this.Options = default(ConfigSetupRS232CommandComOptions);
            this.Options.Reset();
        }

        public IComBase Command { get; private set; }

        public IConfigSetupRS232CommandComOptions Options { get; private set; }

        /// <summary>
        /// Gets the parameters.
        /// </summary>
        /// <returns></returns>
        private ILabSatCommandParameters GetCommandParameters()
        {
            // Only the two yes/no flags pass through ComBase.GetYesNoOrNotSet; the baud rate
            // string and the three enums are copied as they are, so a null BaudRate or a NotSet
            // enum after Reset goes out unchanged.
            return new ConfigSetupRS232CommandParameters
                       {
                           LogFile = ComBase.GetYesNoOrNotSet(this.Options.LogFile),
                           ReplayFile = ComBase.GetYesNoOrNotSet(this.Options.ReplayFile),
                           BaudRate = this.Options.BaudRate,
                           Databits = this.Options.Databits,
                           Stopbits = this.Options.Stopbits,
                           Parity = this.Options.Parity
                       };
        }
    }

    internal struct ConfigSetupRS232CommandComOptions : IConfigSetupRS232CommandComOptions
    {
        public YesNoNotSet LogFile { get; set; }

        public YesNoNotSet ReplayFile { get; set; }

        public string BaudRate { get; set; }

        public Databits Databits { get; set; }

        public Parity Parity { get; set; }

        public Stopbits Stopbits { get; set; }

        public void Reset()
        {
            this.LogFile = YesNoNotSet.NotSet;
            this.ReplayFile = YesNoNotSet.NotSet;
            this.BaudRate = null;
            this.Databits = Databits.NotSet;
            this.Parity = Parity.NotSet;
            this.Stopbits = Stopbits.NotSet;
        }
    }
}
