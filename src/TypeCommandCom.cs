namespace Melmevo.LabSat3WBAPI
{
    using System;
    using System.Runtime.InteropServices;

    using Melmevo.LabSatAPI;

    /// <summary>
    /// COM wrapper for querying the device type. It takes no options.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class TypeCommandCom
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TypeCommandCom"/> class.
        /// </summary>
        /// <param name="commandType">The <see cref="Melmevo.LabSatAPI.LabSatCommandBase"/> command type.</param>
        internal TypeCommandCom(Type commandType)
        {
            // The command needs no parameters, so no Options object is created.
            this.Command = new ComBase(commandType, this.GetCommandParameters);
        }

        /// <summary>
        /// Gets the command.
        /// </summary>
        /// <value> The command. </value>
        public IComBase Command { get; private set; }
    }
}
