/*
 * COM-visible clock reference choices, with NotSet (-1) meaning no choice.
 */
namespace Melmevo.LabSat3WBAPI
{
    [System.Runtime.InteropServices.ComVisible(true)]

    public enum ClockReference
    {
        NotSet=-1,
        EXT = 0,
        OCXO =1,
        TCXO = 2
    }
}
