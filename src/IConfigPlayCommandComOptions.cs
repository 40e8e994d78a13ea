using Melmevo.LabSatAPI;
using System.Runtime.InteropServices;

namespace Melmevo.LabSat3WBAPI
{
    /// <summary>
    /// COM callable options of the config play command; Reset puts them back to unset.
    /// </summary>
    [ComVisible(true)]
    public interface IConfigPlayCommandComOptions
    {
        YesNoNotSet Loop { get; set; }

        double PauseBeforeLoop { get; set; }

        void Reset();
    }

}
