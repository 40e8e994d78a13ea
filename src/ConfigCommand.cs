/*
 * Sends the configuration command to a LabSat unit. Each Execute overload takes one kind of
 * configuration parameter object: constellation, playback, general setup, display, CAN or RS232.
 * Each overload passes that object unchanged to the base Execute. One instance can therefore send
 * several groups in turn, as the code samples do. The command name and identifier come from the
 * overridden properties.
 */
using Melmevo.LabSatAPI;

namespace Melmevo.LabSat3WBAPI
{
    public class ConfigCommand : LabSatCommandBase
    {
        public override string CommandName
        {
            get { return "CONF"; }
        }

        public override int Identifier
        {
            get { return 9; }
        }

        public ConfigCommand(int labSatVersion, string serialNumber) :
            base(labSatVersion, serialNumber)
        {
        }

        public ConfigCommand(string labSatIpAddress) :
            base(labSatIpAddress)
        {
        }
                 
        /// <summary>
        /// The compiler picks the overload from the static type of the argument. Passing a type
        /// that none of these overloads accepts will not bind to this method group.
        /// </summary>
        public void Execute(
            ConfigConstellationCommandParameters commandparams)
        {
            base.Execute(commandparams);
        }

        public void Execute(
            ConfigPlayCommandParameters commandparams
            )
        {
            base.Execute(commandparams);
        }

     

        public void Execute(
           ConfigSetupCommandParameters commandparams)
        {
            base.Execute(commandparams);
        }

        public void Execute(ConfigSetupDisplayCommandParameters commandparams)
        {
            base.Execute(commandparams);
        }
       
        public void Execute(ConfigSetupCanCommandParameters commandparams)
        {
            base.Execute(commandparams);
        }
        public void Execute(ConfigSetupRS232CommandParameters commandparams)
        {
            base.Execute(commandparams);
        }
    }
}
