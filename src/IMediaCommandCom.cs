using Melmevo.LabSatAPI;
using System.Runtime.InteropServices;

namespace Melmevo.LabSat3WBAPI
{
    /// <summary>
    /// COM callable media command
    /// </summary>
    [ComVisible(true)]
    public interface IMediaCommandCom
    {
        IMediaCommandComOptions Options { get; }
        IComBase Command { get; }
    }

}
