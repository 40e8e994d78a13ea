using Melmevo.LabSatAPI;
using System.Runtime.InteropServices;

namespace Melmevo.LabSat3WBAPI
{
    /// <summary>
    /// COM callable mute command
    /// </summary>
    [ComVisible(true)]
    public interface IMuteCommandCom
    {
        IMuteCommandComOptions Options { get; }
        IComBase Command { get; }
    }

}
