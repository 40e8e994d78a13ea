using System.Runtime.InteropServices;

namespace Melmevo.LabSat3WBAPI
{
    /// <summary>
    /// COM callable options of the config setup display command; Reset puts them back to unset.
    /// </summary>
    [ComVisible(true)]
    public interface IConfigSetupDisplayCommandComOptions
    {
        byte Brightness { get; set; }

        byte Contrast { get; set; }

        bool SetBrightness { get; set; }

        bool SetContrast { get; set; }

        void Reset();
    }

}
