/*
 * Pairs the monitor command's Options, set first, with a Command whose Execute sends them.
 */
using Melmevo.LabSatAPI;
using System.Runtime.InteropServices;

namespace Melmevo.LabSat3WBAPI
{
    /// <summary>
    /// COM callable monitor command
    /// </summary>
    [ComVisible(true)]
    public interface IMonitorCommandCom
    {
        IMonitorCommandComOptions Options { get; }
        IComBase Command { get; }
    }

}
