/*
 * Holds monitor switches. CNO is tagged SAT and Location is tagged LOC, while NMEA output is sent
 * only through a computed string property.
 */
using Melmevo.LabSatAPI;

namespace Melmevo.LabSat3WBAPI
{
    public class MonitorCommandParams : ILabSatCommandParameters
    {
        public bool? NMEAOutput { get; set; }

        [LabSatTelnetCommand("SAT", true)]
        public bool? CNO { get; set; }

        [LabSatTelnetCommand("LOC", true)]
        public bool? Location { get; set; }

        [LabSatTelnetCommand("")]
        internal string MonitorTelNetCommandString
        {
            get
            {
                string v = string.Empty;
                // When NMEAOutput is null the string stays empty; otherwise it holds exactly one
                // NMEA token.
                if (NMEAOutput.HasValue)
                {
                    v += NMEAOutput.Value ? "NMEA:ON" : "NMEA:OFF";
                    
                }
                return v;
            }
        }

    }

}
