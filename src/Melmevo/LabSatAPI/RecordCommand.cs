/*
 * Gives LabSatCommandBase the REC name. Through RecordCommandParams it sends REC:STOP, a REC:FILE
 * line, or both; when Stop is not true and FileName is empty, it sends bare REC.
 */
namespace Melmevo.LabSatAPI
{
    /// <summary>
    /// Sends REC to start recording a file or to stop.
    /// </summary>
    public class RecordCommand : LabSatCommandBase
    {
        public override string CommandName
        {
            get { return "REC"; }
        }

        public override int Identifier
        {
            get { return 8; }
        }

        /// <summary>
        /// ComBase.Execute creates command types through Activator with (version, serial number) or
        /// (address) arguments, so both constructors are needed.
        /// </summary>
        public RecordCommand(int labSatVersion, string serialNumber) :
            base(labSatVersion, serialNumber)
        {
        }

        public RecordCommand(string labSatIpAddress) :
            base(labSatIpAddress)
        {
        }

        /// <summary>
        /// Typed public entry to the protected internal base Execute, which leaves the replies in
        /// OutputText.
        /// </summary>
        public void Execute(
            RecordCommandParams commandparams
            )
        {
            base.Execute(commandparams);
        }
    }
}
