/*
 * Makes the LabSatAPI find command available in this namespace, passing both constructors straight
 * to the base.
 */
namespace Melmevo.LabSat3WBAPI
{
    public class FindCommand : LabSatAPI.FindCommand
    {
        public FindCommand(int labSatVersion, string serialNumber) :
            base(labSatVersion, serialNumber)
        {
        }

        public FindCommand(string labSatIpAddress) :
            base(labSatIpAddress)
        {
        }
    }
}
