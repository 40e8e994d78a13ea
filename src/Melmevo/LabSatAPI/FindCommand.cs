/*
 * Gives LabSatCommandBase the FIND name. FindCommandParameters tags no properties, so Execute
 * always sends the bare prefix and reads replies for the default 200 ms.
 */
namespace Melmevo.LabSatAPI
{
    /// <summary>
    /// Sends FIND, with no parameters.
    /// </summary>
    public class FindCommand : LabSatCommandBase
    {
        public override string CommandName
        {
            get { return "FIND"; }
        }

        public override int Identifier
        {
            get { return 1; }
        }

        /// <summary>
        /// ComBase.Execute builds its command type through Activator with either (version, serial
        /// number) or (address) arguments, so these two signatures must stay as they are.
        /// </summary>
        public FindCommand(int labSatVersion, string serialNumber) :
            base(labSatVersion, serialNumber)
        {
        }

        public FindCommand(string labSatIpAddress) :
            base(labSatIpAddress)
        {
        }

        public void Execute(
            FindCommandParameters commandparams
            )
        {
            base.Execute(commandparams);
        }
    }
}
