using Melmevo.LabSatAPI;
using System.Runtime.InteropServices;

namespace Melmevo.LabSat3WBAPI
{
    /// <summary>
    /// COM callable options of the config setup RS232 command; Reset puts them back to unset.
    /// </summary>
    [ComVisible(true)]
    public interface IConfigSetupRS232CommandComOptions
    {
        YesNoNotSet LogFile { get; set; }

        YesNoNotSet ReplayFile { get; set; }

        string BaudRate { get; set; }

        Databits Databits { get; set; }

        Parity Parity { get; set; }

        Stopbits Stopbits { get; set; }

        void Reset();
    }

}
