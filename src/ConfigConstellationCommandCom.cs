/*
 * Exposes the constellation part of the config command to COM. A caller sets bandwidth,
 * quantization and three frequencies on Options, and the ComBase command built in the constructor
 * gets its parameters through GetCommandParameters, which copies those values unchanged. Values
 * stay in Options between commands until Reset is called again.
 */
namespace Melmevo.LabSat3WBAPI
{
    using System;
    using System.Runtime.InteropServices;

    using Melmevo.LabSatAPI;

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ConfigConstellationCommandCom : IConfigConstellationCommandCom
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigConstellationCommandCom"/> class.
        /// </summary>
        /// <param name="commandType">The <see cref="Melmevo.LabSatAPI.LabSatCommandBase"/> command type.</param>
        internal ConfigConstellationCommandCom(Type commandType)
        {
            this.Command = new ComBase(commandType, this.GetCommandParameters);
            // The struct is boxed once into the interface-typed property, so Reset here and every
            // later setter call through Options act on that same boxed instance, which
            // GetCommandParameters reads.
            this.Options = default(ConfigConstellationCommandComOptions);
            this.Options.Reset();
        }

        public IComBase Command { get; private set; }

        public IConfigConstellationCommandComOptions Options { get; private set; }

        /// <summary>
        /// Gets the command parameters.
        /// </summary>
        /// <returns></returns>
        ILabSatCommandParameters GetCommandParameters()
        {
            // Nothing is filtered here: after Reset the frequencies go out as 0 and both enums as
            // NotSet.
            return new ConfigConstellationCommandParameters
                       {
                           Bandwidth = this.Options.Bandwidth,
                           Quantization = this.Options.Quantization,
                           Frequency1 = this.Options.Frequency1,
                           Frequency2 = this.Options.Frequency2,
                           Frequency3 = this.Options.Frequency3
                       };
        }
    }

    internal struct ConfigConstellationCommandComOptions : IConfigConstellationCommandComOptions
    {
        public Quantization Quantization { get; set; }

        public Bandwith Bandwidth { get; set; }

        public int Frequency1 { get; set; }

        public int Frequency2 { get; set; }

        public int Frequency3 { get; set; }

        public void Reset()
        {
            this.Quantization = Quantization.NotSet;
            this.Bandwidth = Bandwith.NotSet;
            this.Frequency1 = 0;
            this.Frequency2 = 0;
            this.Frequency3 = 0;
        }
    }
}
