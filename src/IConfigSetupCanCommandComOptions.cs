using Melmevo.LabSatAPI;
using System.Runtime.InteropServices;

namespace Melmevo.LabSat3WBAPI
{
    /// <summary>
    /// COM callable options of the config setup CAN command; Reset puts them back to unset.
    /// </summary>
    [ComVisible(true)]
    public interface IConfigSetupCanCommandComOptions
    {
        YesNoNotSet SilentRecording { get; set; }

        string Channel1BaudRate { get; set; }

        string Channel2BaudRate { get; set; }

        YesNoNotSet LogFile { get; set; }

        YesNoNotSet ReplayFile { get; set; }

        void Reset();
    }

}
