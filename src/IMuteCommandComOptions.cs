using Melmevo.LabSatAPI;
using System.Runtime.InteropServices;

namespace Melmevo.LabSat3WBAPI
{
    /// <summary>
    /// COM callable options of the mute command; Reset puts them back to unset.
    /// </summary>
    [ComVisible(true)]
    public interface IMuteCommandComOptions
    {
        YesNoNotSet ApplyToCh1 { get; set; }

        YesNoNotSet ApplyToCh2 { get; set; }

        YesNoNotSet ApplyToCh3 { get; set; }

        YesNoNotSet Mute { get; set; }

        void Reset();
    }

}
