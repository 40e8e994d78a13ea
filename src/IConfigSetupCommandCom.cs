using Melmevo.LabSatAPI;
using System.Runtime.InteropServices;

namespace Melmevo.LabSat3WBAPI
{
    /// <summary>
    /// COM callable setup config command
    /// </summary>
    [ComVisible(true)]
    public interface IConfigSetupCommandCom
    {
        IConfigSetupCommandComOptions Options { get; }
        IComBase Command { get; }
    }

}
