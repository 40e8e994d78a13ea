using Melmevo.LabSatAPI;
using System.Runtime.InteropServices;

namespace Melmevo.LabSat3WBAPI
{
    /// <summary>
    /// COM callable options of the play command; Reset puts them back to unset.
    /// </summary>
    [ComVisible(true)]
    public interface IPlayCommandComOptions
    {
        string FileName { get; set; }

        double FromSeconds { get; set; }

        double PlayForSeconds { get; set; }

        YesNoNotSet Stop { get; set; }

        void Reset();
    }

}
