using System.Globalization;

namespace Melmevo.LabSatAPI
{
    /// <summary>
    /// Records a file, e.g. "FILE:name:DUR:20", or stops recording when Stop is true.
    /// </summary>
    public class RecordCommandParams : ILabSatCommandParameters
    {
        public string FileName { internal get; set; }

        public double? RecordForSeconds { internal get; set; }

        [LabSatTelnetCommand("STOP", true)]
        public bool? Stop { internal get; set; }

        [LabSatTelnetCommand("FILE")]
        internal string RecordTelNetCommandString
        {
            get
            {
                // No file name gives an empty string, so no FILE line is sent.
                if (string.IsNullOrEmpty(FileName))
                {
                    return string.Empty;
                }
                return FileName + (RecordForSeconds.HasValue ? ":DUR:" + RecordForSeconds.Value.ToString(CultureInfo.InvariantCulture) : "");
            }
        }
    }
}
