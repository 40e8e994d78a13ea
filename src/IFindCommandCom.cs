using Melmevo.LabSatAPI;
using System.Runtime.InteropServices;

namespace Melmevo.LabSat3WBAPI
{
    /// <summary>
    /// COM callable find command
    /// </summary>
    [ComVisible(true)]
    public interface IFindCommandCom
    {
        IComBase Command { get; }
    }

}
