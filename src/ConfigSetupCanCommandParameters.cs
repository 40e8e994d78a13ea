/*
 * Holds CAN options sent under the SETUP:CAN group: silent recording, per-channel baud rates, and
 * the log file and replay file flags. Every getter except ReplayFile's is internal, so code
 * outside the library can only set these values.
 */
using Melmevo.LabSatAPI;

namespace Melmevo.LabSat3WBAPI
{
    [LabSatParamClass("SETUP:CAN")]
    public class ConfigSetupCanCommandParameters : ILabSatCommandParameters
    {
        [LabSatTelnetCommand("SILENT")]
        public bool? SilentRecording { internal get; set; }

        [LabSatTelnetCommand("CH1:BAUD")]
        public string Channel1BaudRate { internal get; set; }

        [LabSatTelnetCommand("CH2:BAUD")]
        public string Channel2BaudRate { internal get; set; }

        [LabSatTelnetCommand("LOGFILE")]
        public bool? LogFile { internal get; set; }

        [LabSatTelnetCommand("REPLAYFILE")]
        public bool? ReplayFile { get; set; }
    }
}
