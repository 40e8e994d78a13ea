namespace Melmevo.LabSatAPI
{
    /// <summary>
    /// A COM-friendly bool?: NotSet leaves the setting out.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum YesNoNotSet
    {
        NotSet = -1,
        No = 0,
        Yes = 1
    }
}
