using Melmevo.LabSatAPI;
using System.Runtime.InteropServices;

namespace Melmevo.LabSat3WBAPI
{
    /// <summary>
    /// COM callable CAN setup config command
    /// </summary>
    [ComVisible(true)]
    public interface IConfigSetupCanCommandCom
    {
        IConfigSetupCanCommandComOptions Options { get; }
        IComBase Command { get; }
    }

}
