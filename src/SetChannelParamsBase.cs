/*
 * Provides channel selection shared by the mute and attenuation parameters. Three flags, which can
 * only be set from outside, become a format pattern with one {0} slot for each selected channel.
 */
using System.Text;

namespace Melmevo.LabSat3WBAPI
{
    public abstract class SetChannelParamsBase
    {
        public bool? SetCh1 { private get; set; }
        public bool? SetCh2 { private get; set; }
        public bool? SetCh3 { private get; set; }

        protected internal string Channels
        {
            get
            {
                StringBuilder channels = new StringBuilder()
                    .Append((SetCh1.HasValue && SetCh1.Value) ? "CH1:{0}:" : "")
                    .Append((SetCh2.HasValue && SetCh2.Value) ? "CH2:{0}:" : "")
                    .Append((SetCh3.HasValue && SetCh3.Value) ? "CH3:{0}:" : "");

                // TrimEnd removes only the trailing colon, so CH1 and CH3 give "CH1:{0}:CH3:{0}".
                // No flags set, or all false, gives an empty string.
                return channels.ToString().TrimEnd(':');
            }
        }
    }
}
