/*
 * Sends the monitor command to a LabSat unit. It supplies the command name and identifier the base
 * uses, and passes monitor parameters through Execute unchanged.
 */
using Melmevo.LabSatAPI;

namespace Melmevo.LabSat3WBAPI
{
    public class MonitorCommand:LabSatCommandBase
    {
        public override string CommandName
        {
            get { return "MON"; }
        }

        public override int Identifier
        {
            get { return 7; }
        }

        public MonitorCommand(int labSatVersion, string serialNumber) :
            base(labSatVersion, serialNumber)
        {
        }

        public MonitorCommand(string labSatIpAddress) :
            base(labSatIpAddress)
        {
        }

        public void Execute(
            MonitorCommandParams commandparams
            )
        {
            base.Execute(commandparams);
        }
    }


}
