using System;
using System.Net;

namespace Melmevo.LabSatAPI
{
    /// <summary>
    /// Runs one command for a COM wrapper against the unit its subclass names.
    /// </summary>
    public abstract class ComBase : IComBase
    {
        private readonly Type commandType;

        private readonly Func<ILabSatCommandParameters> getParams;

        protected ComBase(Type commandType, Func<ILabSatCommandParameters> getParams)
        {
            this.commandType = commandType;
            this.getParams = getParams;
        }

        public abstract IPAddress IPAddress { get; }

        public abstract string SerialNumber { get; }

        public abstract int LabSatVersion { get; }

        public string OutputText { get; private set; }

        /// <summary>
        /// Yes gives true, No false and NotSet null.
        /// </summary>
        public static bool? GetYesNoOrNotSet(YesNoNotSet value)
        {
            return value == YesNoNotSet.NotSet ? (bool?)null : value == YesNoNotSet.Yes;
        }

        /// <summary>
        /// Addresses the unit by its IP address when one is set, else by version and serial number.
        /// </summary>
        public void Execute()
        {
            var command = (LabSatCommandBase)(IPAddress != null
                ? Activator.CreateInstance(commandType, IPAddress.ToString())
                : Activator.CreateInstance(commandType, LabSatVersion, SerialNumber));
            command.Execute(getParams());
            OutputText = command.OutputText;
        }
    }
}
