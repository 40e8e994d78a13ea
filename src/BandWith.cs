/*
 * COM-visible bandwidth choices, with NotSet (-1) meaning no choice.
 */
namespace Melmevo.LabSat3WBAPI
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum Bandwith
    {
        NotSet = -1,
        _56 = 56,
        _30 = 30,
        _10 = 10,
    }

}
