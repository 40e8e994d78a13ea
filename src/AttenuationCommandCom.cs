namespace Melmevo.LabSat3WBAPI
{
    using System;
    using System.Runtime.InteropServices;

    using Melmevo.LabSatAPI;

    /// <summary>
    /// COM-facing wrapper for the attenuation command. The options set on it decide which channels
    /// are addressed and at what level.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class AttenuationCommandCom : IAttenuationCommandCom
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AttenuationCommandCom"/> class.
        /// </summary>
        /// <param name="commandType">The <see cref="Melmevo.LabSatAPI.LabSatCommandBase"/> command type.</param>
        internal AttenuationCommandCom(Type commandType)
        {
            // ComBase keeps a delegate to GetCommandParameters. Parameters are therefore built
            // from whatever Options hold when the command runs, not when this object is
            // constructed.
            this.Command = new ComBase(commandType, this.GetCommandParameters);
            // Assigning the struct to an interface-typed property boxes it. Reset and all later
            // setters then act on that one box, so changes made through Options persist.
            this.Options = default(AttenuationCommandComOptions);
            this.Options.Reset();
        }

        /// <summary>
        /// Gets the command.
        /// </summary>
        /// <value> The command. </value>
        public IComBase Command { get; private set; }

        public IAttenuationCommandComOptions Options { get; private set; }

        /// <summary>
        /// Gets the command parameters.
        /// </summary>
        /// <returns></returns>
        private ILabSatCommandParameters GetCommandParameters()
        {
            // A COM caller cannot pass null, so a level of 0 with all three channel flags NotSet
            // means nothing was set and empty parameters go out. A level set alone is sent alone.
            if (this.Options.AttenuationLevel != 0 || this.Options.ApplyToCh1 != YesNoNotSet.NotSet || this.Options.ApplyToCh2 != YesNoNotSet.NotSet || this.Options.ApplyToCh3 != YesNoNotSet.NotSet)
            {
                return new AttenuationCommandParams
                           {
                               AttenuationLevel = this.Options.AttenuationLevel,
                               SetCh1 = ComBase.GetYesNoOrNotSet(this.Options.ApplyToCh1),
                               SetCh2 = ComBase.GetYesNoOrNotSet(this.Options.ApplyToCh2),
                               SetCh3 = ComBase.GetYesNoOrNotSet(this.Options.ApplyToCh3)
                           };
            }
            return new AttenuationCommandParams();
        }
    }

    internal struct AttenuationCommandComOptions : IAttenuationCommandComOptions
    {
        /// <summary>
        /// Gets or sets a value indicating whether the selected command affects channel 1.
        /// </summary>
        /// <value> Yes or No relating to whether the command should be applied to channel 1. </value>
        public YesNoNotSet ApplyToCh1 { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the selected command affects channel 2.
        /// </summary>
        /// <value> Yes or No relating to whether the command should be applied to channel 2. </value>
        public YesNoNotSet ApplyToCh2 { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the selected command affects channel 3.
        /// </summary>
        /// <value> Yes or No relating to whether the command should be applied to channel 3. </value>
        public YesNoNotSet ApplyToCh3 { get; set; }

        /// <summary>
        /// Gets or sets the attenuation level.
        /// </summary>
        public int AttenuationLevel { get; set; }

        /// <summary>
        /// Puts every channel flag back to NotSet and the level back to 0, which makes
        /// GetCommandParameters return empty parameters.
        /// </summary>
        public void Reset()
        {
            this.ApplyToCh1 = YesNoNotSet.NotSet;
            this.ApplyToCh2 = YesNoNotSet.NotSet;
            this.ApplyToCh3 = YesNoNotSet.NotSet;
            this.AttenuationLevel = 0;
        }
    }
}
