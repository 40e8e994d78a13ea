/*
 * Stop-bit counts 1 and 2; _2 goes out as STOPBITS:2.
 */
namespace Melmevo.LabSat3WBAPI
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum Stopbits
    {
        NotSet = -1,
        _1 = 1,
        _2 = 2
    }

}
