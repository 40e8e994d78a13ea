using System.Runtime.InteropServices;

namespace Melmevo.LabSat3WBAPI
{
    /// <summary>
    /// COM callable options of the config constellation command; Reset puts them back to unset.
    /// </summary>
    [ComVisible(true)]
    public interface IConfigConstellationCommandComOptions
    {
        Quantization Quantization { get; set; }

        Bandwith Bandwidth { get; set; }

        int Frequency1 { get; set; }

        int Frequency2 { get; set; }

        int Frequency3 { get; set; }

        void Reset();
    }

}
