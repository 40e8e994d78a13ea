using Melmevo.LabSatAPI;
using System.Runtime.InteropServices;

namespace Melmevo.LabSat3WBAPI
{
    /// <summary>
    /// COM callable options of the record command; Reset puts them back to unset.
    /// </summary>
    [ComVisible(true)]
    public interface IRecordCommandComOptions
    {
        string FileName { get; set; }

        double RecordForSeconds { get; set; }

        YesNoNotSet Stop { get; set; }

        void Reset();
    }

}
