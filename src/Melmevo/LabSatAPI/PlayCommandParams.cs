using System.Globalization;

namespace Melmevo.LabSatAPI
{
    /// <summary>
    /// Starts a file, e.g. "FILE:name:START:0.1:DUR:10", or stops playing when Stop is true.
    /// </summary>
    public class PlayCommandParams : ILabSatCommandParameters
    {
        public string FileName { internal get; set; }

        public double? FromSeconds { internal get; set; }

        public double? PlayForSeconds { internal get; set; }

        [LabSatTelnetCommand("STOP", true)]
        public bool? Stop { internal get; set; }

        [LabSatTelnetCommand("FILE")]
        internal string PlayTelNetCommandString
        {
            get
            {
                // No file name gives an empty string, so no FILE line is sent.
                if (string.IsNullOrEmpty(FileName))
                {
                    return string.Empty;
                }
                return FileName
                    + (FromSeconds.HasValue ? ":START:" + FromSeconds.Value.ToString(CultureInfo.InvariantCulture) : "")
                    + (PlayForSeconds.HasValue ? ":DUR:" + PlayForSeconds.Value.ToString(CultureInfo.InvariantCulture) : "");
            }
        }
    }
}
