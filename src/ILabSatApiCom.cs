using System.Runtime.InteropServices;

namespace Melmevo.LabSat3WBAPI
{
    /// <summary>
    /// COM callable entry object: picks the unit and holds one object per command.
    /// </summary>
    [ComVisible(true)]
    public interface ILabSatApiCom
    {
        AttenuationCommandCom Attenuation { get; }

        ConfigCommandCom Config { get; }

        FindCommandCom Find { get; }

        TypeCommandCom GetLabSatType { get; }

        MediaCommandCom Media { get; }

        MonitorCommandCom Monitor { get; }

        MuteCommandCom Mute { get; }

        PlayCommandCom PlayFile { get; }

        RecordCommandCom RecordFile { get; }

        string SerialNumberOrIpAddress { get; set; }

        int Version { get; set; }
    }

}
