/*
 * Sends the mute command to a LabSat unit. It supplies the command name and identifier the base
 * uses, and passes mute parameters through Execute unchanged.
 */
using Melmevo.LabSatAPI;

namespace Melmevo.LabSat3WBAPI
{
    public class MuteCommand : LabSatCommandBase
    {
        public override string CommandName
        {
            get { return "MUTE"; }
        }

        public override int Identifier
        {
            get { return 5; }
        }

        public MuteCommand(int labSatVersion, string serialNumber) :
            base(labSatVersion, serialNumber)
        {
        }

        public MuteCommand(string labSatIpAddress) :
            base(labSatIpAddress)
        {
        }

        public void Execute(
            MuteCommandParams commandparams
            )
        {
            base.Execute(commandparams);
        }


    }
}
