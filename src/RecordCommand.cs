/*
 * Makes the LabSatAPI record command available in this namespace, passing both constructors
 * straight to the base.
 */
namespace Melmevo.LabSat3WBAPI
{
    public class RecordCommand : LabSatAPI.RecordCommand
    {
        public RecordCommand(int labSatVersion, string serialNumber) :
            base(labSatVersion, serialNumber)
        {
        }

        public RecordCommand(string labSatIpAddress) :
            base(labSatIpAddress)
        {
        }
    }
}
