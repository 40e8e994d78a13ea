/*
 * Makes the LabSatAPI play command available in this namespace, passing both constructors straight
 * to the base.
 */
namespace Melmevo.LabSat3WBAPI
{
    public class PlayCommand : LabSatAPI.PlayCommand
    {
        public PlayCommand(int labSatVersion, string serialNumber) :
            base(labSatVersion, serialNumber)
        {
        }

        public PlayCommand(string labSatIpAddress) :
            base(labSatIpAddress)
        {
        }
    }
}
