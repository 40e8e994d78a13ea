using Melmevo.LabSatAPI;
using System.Runtime.InteropServices;

namespace Melmevo.LabSat3WBAPI
{
    /// <summary>
    /// COM callable options of the monitor command; Reset puts them back to unset.
    /// </summary>
    [ComVisible(true)]
    public interface IMonitorCommandComOptions
    {
        YesNoNotSet CNO { get; set; }

        YesNoNotSet Location { get; set; }

        YesNoNotSet NmeaEnabled { get; set; }

        void Reset();
    }

}
