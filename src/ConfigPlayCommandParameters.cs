/*
 * Holds playback settings sent under the PLAY group: whether to loop and the pause before looping.
 * Both properties are nullable.
 */
using Melmevo.LabSatAPI;

namespace Melmevo.LabSat3WBAPI
{
    [LabSatParamClass("PLAY")]
    public class ConfigPlayCommandParameters : ILabSatCommandParameters
    {
        [LabSatTelnetCommand("LOOP")]
        public bool? Loop { get; set; }

        [LabSatTelnetCommand("PAUSE")]
        public double? PauseBeforeLoop { get; set; }
    }
}
