using Melmevo.LabSatAPI;
using System.Runtime.InteropServices;

namespace Melmevo.LabSat3WBAPI
{
    /// <summary>
    /// COM callable type command
    /// </summary>
    [ComVisible(true)]
    public interface ITypeCommandCom
    {
        IComBase Command { get; }
    }

}
