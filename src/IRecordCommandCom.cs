using Melmevo.LabSatAPI;
using System.Runtime.InteropServices;

namespace Melmevo.LabSat3WBAPI
{
    /// <summary>
    /// COM callable record command
    /// </summary>
    [ComVisible(true)]
    public interface IRecordCommandCom
    {
        IRecordCommandComOptions Options { get; }
        IComBase Command { get; }
    }

}
