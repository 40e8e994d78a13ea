using Melmevo.LabSatAPI;
using System.Runtime.InteropServices;

namespace Melmevo.LabSat3WBAPI
{
    /// <summary>
    /// COM callable display setup config command
    /// </summary>
    [ComVisible(true)]
    public interface IConfigSetupDisplayCommandCom
    {
        IConfigSetupDisplayCommandComOptions Options { get; }
        IComBase Command { get; }
    }

}
