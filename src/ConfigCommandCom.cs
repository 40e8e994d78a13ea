namespace Melmevo.LabSat3WBAPI
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Groups the config sub-commands. This class has no Command of its own.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ConfigCommandCom : IConfigCommandCom
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigCommandCom"/> class.
        /// </summary>
        /// <param name="commandType">The <see cref="Melmevo.LabSatAPI.LabSatCommandBase"/> command type.</param>
        internal ConfigCommandCom(Type commandType)
        {
            // Every sub-object is built with ConfigCommand whatever commandType was passed in.
            // They differ only in the parameter type each one produces.
            this.ConfigConstellation = new ConfigConstellationCommandCom(typeof(ConfigCommand));
            this.ConfigPlay = new ConfigPlayCommandCom(typeof(ConfigCommand));
            this.ConfigSetup = new ConfigSetupCommandCom(typeof(ConfigCommand));
            this.ConfigSetupDisplay = new ConfigSetupDisplayCommandCom(typeof(ConfigCommand));
            this.ConfigSetupCan = new ConfigSetupCanCommandCom(typeof(ConfigCommand));
            this.ConfigSetupRS232 = new ConfigSetupRS232CommandCom(typeof(ConfigCommand));
        }

        /// <summary>
        /// Gets the Constellation Config COM Object.
        /// </summary>
        /// <value> The COM Object. </value>
        public IConfigConstellationCommandCom ConfigConstellation { get; private set; }

        public IConfigPlayCommandCom ConfigPlay { get; private set; }

        /// <summary>
        /// Gets the setup COM Object.
        /// </summary>
        /// <value> The COM Object. </value>
        public IConfigSetupCommandCom ConfigSetup { get; private set; }

        /// <summary>
        /// Gets the setup Can COM Object.
        /// </summary>
        /// <value> The COM Object. </value>
        public IConfigSetupCanCommandCom ConfigSetupCan { get; private set; }

        /// <summary>
        /// Gets the setup Rs232 COM Object.
        /// </summary>
        /// <value> The COM Object. </value>
        public IConfigSetupRS232CommandCom ConfigSetupRS232 { get; private set; }

        /// <summary>
        /// Gets the config setup display COM Object.
        /// </summary>
        /// <value> The COM Object. </value>
        public IConfigSetupDisplayCommandCom ConfigSetupDisplay { get; private set; }
    }
}
