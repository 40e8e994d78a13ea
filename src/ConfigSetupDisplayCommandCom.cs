/*
 * Exposes display brightness and contrast settings to COM, turning Options into display parameters
 * whenever the ComBase command calls GetCommandParameters. Each byte value goes out only when its
 * matching Set flag is true.
 */
namespace Melmevo.LabSat3WBAPI
{
    using System;
    using System.Runtime.InteropServices;

    using Melmevo.LabSatAPI;

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ConfigSetupDisplayCommandCom : IConfigSetupDisplayCommandCom
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigSetupDisplayCommandCom"/> class.
        /// </summary>
        /// <param name="commandType">The <see cref="Melmevo.LabSatAPI.LabSatCommandBase"/> command type.</param>
        internal ConfigSetupDisplayCommandCom(Type commandType)
        {
            this.Command = new ComBase(commandType, this.GetCommandParameters);

            this.Options = default(ConfigSetupDisplayCommandComOptions);
            this.Options.Reset();
        }
        /// <summary>
        /// Gets the command.
        /// </summary>
        /// <value> The command. </value>
        public IComBase Command { get; private set; }

        public IConfigSetupDisplayCommandComOptions Options { get; private set; }

        /// <summary>
        /// Gets the command parameters.
        /// </summary>
        /// <returns></returns>
        private ILabSatCommandParameters GetCommandParameters()
        {
            var cmdParams = new ConfigSetupDisplayCommandParameters();
            // A byte has no unset state, so the flag carries the intent: with SetBrightness true
            // and Brightness 0 the command sends 0, and with the flag false nothing is sent
            // whatever Brightness holds.
            if (this.Options.SetBrightness)
            {
                cmdParams.Brightness = this.Options.Brightness;
            }
            if (this.Options.SetContrast)
            {
                cmdParams.Contrast = this.Options.Contrast;
            }
            return cmdParams;
        }
    }

    internal struct ConfigSetupDisplayCommandComOptions : IConfigSetupDisplayCommandComOptions
    {
        public byte Brightness { get; set; }

        public byte Contrast { get; set; }

        public bool SetBrightness { get; set; }

        public bool SetContrast { get; set; }

        /// <summary>
        /// Only the flags are cleared; Brightness and Contrast keep their last values, which stay
        /// unsent until a flag is set again.
        /// </summary>
        public void Reset()
        {
            this.SetBrightness = false;
            this.SetContrast = false;
        }
    }
}
