/*
 * Makes the LabSatAPI type command available in this namespace, passing both constructors straight
 * to the base.
 */
namespace Melmevo.LabSat3WBAPI
{
    public class TypeCommand : LabSatAPI.TypeCommand
    {
        public TypeCommand(int labSatVersion, string serialNumber) :
            base(labSatVersion, serialNumber)
        {
        }

        public TypeCommand(string labSatIpAddress) :
            base(labSatIpAddress)
        {
        }
    }
}
