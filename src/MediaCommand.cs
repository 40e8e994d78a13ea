/*
 * Sends the media command to a LabSat unit. It supplies the command name and identifier the base
 * uses, and passes media parameters through Execute unchanged.
 */
using Melmevo.LabSatAPI;

namespace Melmevo.LabSat3WBAPI
{
    public class MediaCommand : LabSatCommandBase
    {
        public override string CommandName
        {
            get { return "MEDIA"; }
        }

        public override int Identifier
        {
            get { return 6; }
        }

        public MediaCommand(int labSatVersion, string serialNumber) :
            base(labSatVersion, serialNumber)
        {
        }

        public MediaCommand(string labSatIpAddress) :
            base(labSatIpAddress)
        {
        }

        public void Execute(
            MediaCommandParams commandparams
            )
        {
            base.Execute(commandparams);
        }

    }
}
