using Melmevo.LabSatAPI;
using System.Runtime.InteropServices;

namespace Melmevo.LabSat3WBAPI
{
    /// <summary>
    /// COM callable constellation config command
    /// </summary>
    [ComVisible(true)]
    public interface IConfigConstellationCommandCom
    {
        IConfigConstellationCommandComOptions Options { get; }
        IComBase Command { get; }
    }

}
