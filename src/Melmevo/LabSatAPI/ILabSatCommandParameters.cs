namespace Melmevo.LabSatAPI
{
    /// <summary>
    /// Marks a parameter class; LabSatCommandBase.Execute reads its LabSatTelnetCommand properties.
    /// </summary>
    public interface ILabSatCommandParameters
    {
    }
}
