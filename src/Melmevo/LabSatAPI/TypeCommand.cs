/*
 * Gives LabSatCommandBase the TYPE name. TypeCommandParameters tags nothing, so every Execute
 * sends bare TYPE and keeps 200 ms of replies in OutputText.
 */
namespace Melmevo.LabSatAPI
{
    /// <summary>
    /// Sends TYPE, which asks the unit for its type.
    /// </summary>
    public class TypeCommand : LabSatCommandBase
    {
        public override string CommandName
        {
            get { return "TYPE"; }
        }

        public override int Identifier
        {
            get { return 2; }
        }

        /// <summary>
        /// ComBase.Execute creates command types through Activator with (version, serial number) or
        /// (address) arguments, so both signatures must stay.
        /// </summary>
        public TypeCommand(int labSatVersion, string serialNumber) :
            base(labSatVersion, serialNumber)
        {
        }

        public TypeCommand(string labSatIpAddress) :
            base(labSatIpAddress)
        {
        }

        public void Execute(
            TypeCommandParameters commandparams
            )
        {
            base.Execute(commandparams);
        }
    }
}
