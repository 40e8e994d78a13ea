namespace Melmevo.LabSatAPI
{
    /// <summary>
    /// No properties: the bare FIND goes out.
    /// </summary>
    public class FindCommandParameters : ILabSatCommandParameters
    {
    }
}
