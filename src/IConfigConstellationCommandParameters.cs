using System.Runtime.InteropServices;

namespace Melmevo.LabSat3WBAPI
{
    /// <summary>
    /// COM callable constellation config parameters
    /// </summary>
    [ComVisible(true)]
    public interface IConfigConstellationCommandParameters
    {
    }

}
