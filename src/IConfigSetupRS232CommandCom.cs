using Melmevo.LabSatAPI;
using System.Runtime.InteropServices;

namespace Melmevo.LabSat3WBAPI
{
    /// <summary>
    /// COM callable RS232 setup config command
    /// </summary>
    [ComVisible(true)]
    public interface IConfigSetupRS232CommandCom
    {
        IConfigSetupRS232CommandComOptions Options { get; }
        IComBase Command { get; }
    }

}
