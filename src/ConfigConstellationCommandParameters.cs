/*
 * Holds constellation settings sent under the CONS group. These are quantization, bandwidth, and
 * up to three frequencies that are joined into one FREQ value.
 */
using Melmevo.LabSatAPI;

namespace Melmevo.LabSat3WBAPI
{
    [LabSatParamClass("CONS")]
    public class ConfigConstellationCommandParameters : IConfigConstellationCommandParameters, ILabSatCommandParameters
    {
 
        [LabSatTelnetCommand("QUAN", ResponseWaitTime = 1000)]
        public Quantization Quantization { get; set; } = Quantization.NotSet;

        [LabSatTelnetCommand("BW", false, "QUAN", 200)]
        public Bandwith Bandwidth { get; set; } = Bandwith.NotSet;

        public int Frequency1 { get; set; }
        public int Frequency2 { get; set; }
        public int Frequency3 { get; set; }


        [LabSatTelnetCommand("FREQ", false, "QUAN", 200)]
        internal string Frequencies
        {
            // Frequency2 and Frequency3 are added only when above zero, so 1583, 1227, 0 gives
            // "1583:1227". Frequency1 is always written, even when it is zero.
            get { return Frequency1.ToString() + (Frequency2 > 0 ? ":" + Frequency2.ToString() : "") + (Frequency3 > 0 ? ":" + Frequency3.ToString() : ""); }
        }

    }
}
