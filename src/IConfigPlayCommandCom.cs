using Melmevo.LabSatAPI;
using System.Runtime.InteropServices;

namespace Melmevo.LabSat3WBAPI
{
    /// <summary>
    /// COM callable play config command
    /// </summary>
    [ComVisible(true)]
    public interface IConfigPlayCommandCom
    {
        IConfigPlayCommandComOptions Options { get; }
        IComBase Command { get; }
    }

}
