namespace Melmevo.LabSat3WBAPI
{
    using System;
    using System.Net;

    using ILabSatCommandParameters = Melmevo.LabSatAPI.ILabSatCommandParameters;

    /// <summary>
    /// A base command for all COM Objects.
    /// </summary>
    public class ComBase : Melmevo.LabSatAPI.ComBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ComBase"/> class.
        /// </summary>
        /// <param name="commandType">The <see cref="Melmevo.LabSatAPI.LabSatCommandBase"/> command type.</param>
        /// <param name="getParams">A delegate to set the <see cref="Melmevo.LabSatAPI.ILabSatCommandParameters"/> command type.</param>
        public ComBase(Type commandType, Func<ILabSatCommandParameters> getParams)
            : base(commandType, getParams)
        {
        }

        /// <summary>
        /// Gets the ip address of the LabSat.
        /// </summary>
        /// <value> The ip address. </value>
        public override IPAddress IPAddress
        {
            // Read from LabSatApiCom's static state on each access. A change of device address
            // applies to existing commands.
            get
            {
                return LabSatApiCom.IpAddress;
            }
        }

        /// <summary>
        /// Gets the serial number.
        /// </summary>
        /// <value> The serial number. </value>
        public override string SerialNumber
        {
            get
            {
                // This is empty, not null, once an address has been set but not recognised as a
                // serial number.
                return LabSatApiCom.SerialNumber;
            }
        }

        /// <summary>
        /// Returns whatever LabSatApiCom.Version last set, or 0 if it was never set.
        /// </summary>
        public override int LabSatVersion
        {
            get
            {
                return LabSatApiCom.LabSatVersion;
            }
        }
    }
}
