/*
 * Holds RS232 options sent under the SETUP:RS232 group: log file and replay file flags, baud rate,
 * and framing (data bits, stop bits, parity). The three framing enums start as NotSet. Their
 * attributes name BAUD, the same key the baud rate property uses.
 */
using Melmevo.LabSatAPI;

namespace Melmevo.LabSat3WBAPI
{
    [LabSatParamClass("SETUP:RS232")]
    public class ConfigSetupRS232CommandParameters : ILabSatCommandParameters
    {
        [LabSatTelnetCommand("LOGFILE")]
        public bool? LogFile { internal get; set; }

        [LabSatTelnetCommand("REPLAYFILE")]
        public bool? ReplayFile { get; set; }

        [LabSatTelnetCommand("BAUD")]
        public string BaudRate { internal get; set; }

        [LabSatTelnetCommand("DATABITS", false, "BAUD", 200)]
        public Databits Databits { internal get; set; } = Databits.NotSet;

        [LabSatTelnetCommand("STOPBITS", false, "BAUD", 200)]
        public Stopbits Stopbits { internal get; set; } = Stopbits.NotSet;

        [LabSatTelnetCommand("PARITY", false, "BAUD", 200)]
        public Parity Parity { internal get; set; } = Parity.NotSet;
    }

}
