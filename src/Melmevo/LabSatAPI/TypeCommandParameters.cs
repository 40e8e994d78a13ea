namespace Melmevo.LabSatAPI
{
    /// <summary>
    /// No properties: the bare TYPE goes out.
    /// </summary>
    public class TypeCommandParameters : ILabSatCommandParameters
    {
    }
}
