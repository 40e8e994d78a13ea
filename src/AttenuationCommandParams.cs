/*
 * Builds the attenuation argument. With no channel selected it is the level on its own; otherwise
 * the level is put into each selected channel's slot of the Channels pattern.
 */
using Melmevo.LabSatAPI;
using System;

namespace Melmevo.LabSat3WBAPI
{
    public class AttenuationCommandParams : SetChannelParamsBase, ILabSatCommandParameters
    {

        public int? AttenuationLevel { private get; set; }


        [LabSatTelnetCommand("")]
        internal string AttenuationTelNetCommandString
        {
            get
            {
                // With only SetCh2 true and level 10, the pattern "CH2:{0}" gives "CH2:10". An
                // unset level formats as an empty string.
                return string.IsNullOrEmpty(Channels) ? AttenuationLevel.ToString() : String.Format(Channels, AttenuationLevel.ToString());
            }
        }
    }
}
