/*
 * Builds the mute argument. It is the ToYNString form of Mute, put into each selected channel's
 * slot when any channel flag is true.
 */
using System;
using Melmevo.LabSatAPI;

namespace Melmevo.LabSat3WBAPI
{
    public class MuteCommandParams : SetChannelParamsBase, ILabSatCommandParameters
    {
        public bool? Mute { private get; set; }

        [LabSatTelnetCommand("")]
        internal string MuteCommandString
        {
            get
            {
                // With only SetCh2 true, the pattern "CH2:{0}" gives "CH2:" followed by the
                // ToYNString output.
                return String.IsNullOrEmpty(Channels) ? Mute.ToYNString() : String.Format(Channels, Mute.ToYNString());
            }
        }
    }
}
