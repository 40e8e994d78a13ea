namespace Melmevo.LabSat3WBAPI
{
    using System;
    using System.Runtime.InteropServices;

    using Melmevo.LabSatAPI;

    /// <summary>
    /// COM wrapper for muting channels.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class MuteCommandCom : IMuteCommandCom
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MuteCommandCom"/> class.
        /// </summary>
        /// <param name="commandType">The <see cref="Melmevo.LabSatAPI.LabSatCommandBase"/> command type.</param>
        internal MuteCommandCom(Type commandType)
        {
            // Options is boxed here, and Reset applies to that boxed copy.
            this.Command = new ComBase(commandType, this.GetCommandParameters);
            this.Options = default(MuteCommandComOptions);
            this.Options.Reset();
        }

        /// <summary>
        /// Gets the command.
        /// </summary>
        /// <value> The command. </value>
        public IComBase Command { get; private set; }

        public IMuteCommandComOptions Options { get; private set; }

        /// <summary>
        /// Gets the command parameters.
        /// </summary>
        /// <returns></returns>
        private ILabSatCommandParameters GetCommandParameters()
        {
            // Unlike attenuation, the parameters are filled even when no channel flag is set.
            return new MuteCommandParams
                       {
                           Mute = ComBase.GetYesNoOrNotSet(this.Options.Mute),
                           SetCh3 = ComBase.GetYesNoOrNotSet(this.Options.ApplyToCh3),
                           SetCh2 = ComBase.GetYesNoOrNotSet(this.Options.ApplyToCh2),
                           SetCh1 = ComBase.GetYesNoOrNotSet(this.Options.ApplyToCh1)
                       };
        }
    }

    internal struct MuteCommandComOptions : IMuteCommandComOptions
    {
        /// <summary>
        /// Gets or sets whether the ApplyToCh1 has been selected.
        /// </summary>
        public YesNoNotSet ApplyToCh1 { get; set; }

        /// <summary>
        /// Gets or sets whether the ApplyToCh2 has been selected.
        /// </summary>
        public YesNoNotSet ApplyToCh2 { get; set; }

        /// <summary>
        /// Gets or sets whether the ApplyToCh3 has been selected.
        /// </summary>
        public YesNoNotSet ApplyToCh3 { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether mute mode.
        /// </summary>
        public YesNoNotSet Mute { get; set; }

        /// <summary>
        /// Every flag returns to NotSet.
        /// </summary>
        public void Reset()
        {
            this.ApplyToCh1 = YesNoNotSet.NotSet;
            this.ApplyToCh2 = YesNoNotSet.NotSet;
            this.ApplyToCh3 = YesNoNotSet.NotSet;
            this.Mute = YesNoNotSet.NotSet;
        }
    }
}
