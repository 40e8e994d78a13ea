/*
 * COM-visible data bit counts from 5 to 8, with NotSet (-1) meaning no choice.
 */
namespace Melmevo.LabSat3WBAPI
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum Databits
    {
        NotSet=-1,
        _5 = 5,
        _6 = 6,
        _7 = 7,
        _8 = 8
    }

}
