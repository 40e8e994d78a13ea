/*
 * COM-visible contract for COM clients. It pairs a read-only options object with a read-only
 * command object.
 */
using Melmevo.LabSatAPI;
using System.Runtime.InteropServices;

namespace Melmevo.LabSat3WBAPI
{
    /// <summary>
    /// COM callable attenuation command
    /// </summary>
    [ComVisible(true)]
    public interface IAttenuationCommandCom
    {
        IAttenuationCommandComOptions Options { get; }
        IComBase Command { get; }
    }

}
