using Melmevo.LabSatAPI;
using System.Runtime.InteropServices;

namespace Melmevo.LabSat3WBAPI
{
    /// <summary>
    /// COM callable options of the attenuation command; Reset puts them back to unset.
    /// </summary>
    [ComVisible(true)]
    public interface IAttenuationCommandComOptions
    {
        YesNoNotSet ApplyToCh1 { get; set; }

        YesNoNotSet ApplyToCh2 { get; set; }

        YesNoNotSet ApplyToCh3 { get; set; }

        int AttenuationLevel { get; set; }

        void Reset();
    }

}
