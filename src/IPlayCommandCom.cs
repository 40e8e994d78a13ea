using Melmevo.LabSatAPI;
using System.Runtime.InteropServices;

namespace Melmevo.LabSat3WBAPI
{
    /// <summary>
    /// COM callable play command
    /// </summary>
    [ComVisible(true)]
    public interface IPlayCommandCom
    {
        IPlayCommandComOptions Options { get; }
        IComBase Command { get; }
    }

}
