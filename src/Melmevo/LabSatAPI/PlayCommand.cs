/*
 * Gives LabSatCommandBase the PLAY name. Through PlayCommandParams it sends PLAY:STOP, a PLAY:FILE
 * line, or both; when Stop is not true and FileName is empty, it sends bare PLAY.
 */
namespace Melmevo.LabSatAPI
{
    /// <summary>
    /// Sends PLAY to start playing a file or to stop.
    /// </summary>
    public class PlayCommand : LabSatCommandBase
    {
        public override string CommandName
        {
            get { return "PLAY"; }
        }

        public override int Identifier
        {
            get { return 4; }
        }

        /// <summary>
        /// ComBase.Execute creates command types through Activator with (version, serial number) or
        /// (address) arguments, so both constructors are needed.
        /// </summary>
        public PlayCommand(int labSatVersion, string serialNumber) :
            base(labSatVersion, serialNumber)
        {
        }

        public PlayCommand(string labSatIpAddress) :
            base(labSatIpAddress)
        {
        }

        /// <summary>
        /// Typed public entry to the protected internal base Execute, which leaves the replies in
        /// OutputText.
        /// </summary>
        public void Execute(
            PlayCommandParams commandparams
            )
        {
            base.Execute(commandparams);
        }
    }
}
