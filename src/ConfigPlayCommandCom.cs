/*
 * Builds play-mode config parameters for COM callers from the loop flag and the pause before
 * looping held in Options.
 */
using System;
using System.Runtime.InteropServices;

namespace Melmevo.LabSat3WBAPI
{
    using Melmevo.LabSatAPI;

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ConfigPlayCommandCom : IConfigPlayCommandCom
    {
        public ConfigPlayCommandCom(Type commandType)
        {
            this.Command = new ComBase(commandType, this.GetCommandParameters);
            this.Options = default(ConfigPlayCommandComOptions);
            this.Options.Reset();
            
        }

        public IComBase Command { get; private set; }

        public IConfigPlayCommandComOptions Options { get; private set; }

        private ILabSatCommandParameters GetCommandParameters()
        {
            var cmdParams = new ConfigPlayCommandParameters
                       {
                           Loop = ComBase.GetYesNoOrNotSet(this.Options.Loop)
                       };
            // Only a positive pause is sent: with 2.5 the parameter gets 2.5, while 0 (as left by
            // Reset) or -1 leaves it at its default.
            if (this.Options.PauseBeforeLoop > 0)
            {
                cmdParams.PauseBeforeLoop = this.Options.PauseBeforeLoop;
            }
            return cmdParams;
        }
    }
}
