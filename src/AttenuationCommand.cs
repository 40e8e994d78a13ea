/*
 * Sends the attenuation command to a LabSat unit. It supplies the command name and identifier the
 * base class uses, and limits Execute to attenuation parameters before passing them to the base
 * Execute.
 */
using Melmevo.LabSatAPI;

namespace Melmevo.LabSat3WBAPI
{
    public class AttenuationCommand : LabSatCommandBase
    {
        public override string CommandName
        {
            get { return "ATTN"; }
        }

        public override int Identifier
        {
            get { return 3; }
        }

        public AttenuationCommand(int labSatVersion, string serialNumber) :
            base(labSatVersion, serialNumber)
        {
        }

        public AttenuationCommand(string labSatIpAddress) :
            base(labSatIpAddress)
        {
        }

        public void Execute(
            AttenuationCommandParams commandparams
            )
        {
            base.Execute(commandparams);
        }

    }
}
