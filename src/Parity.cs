namespace Melmevo.LabSat3WBAPI
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum Parity
    {
        /// <summary>
        /// NotSet is -1. The other members are sent by name.
        /// </summary>
        NotSet = -1,
        NONE = 0,
        ODD = 1,
        EVEN = 2
    }

}
