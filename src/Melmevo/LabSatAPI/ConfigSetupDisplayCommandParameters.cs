namespace Melmevo.LabSatAPI
{
    /// <summary>
    /// A null property leaves that display setting out.
    /// </summary>
    [LabSatParamClass("SETUP:DISPLAY")]
    public class ConfigSetupDisplayCommandParameters : ILabSatCommandParameters
    {
        [LabSatTelnetCommand("BRIGHTNESS")]
        public byte? Brightness { internal get; set; }

        [LabSatTelnetCommand("CONTRAST")]
        public byte? Contrast { internal get; set; }
    }
}
