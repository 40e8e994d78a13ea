namespace Melmevo.LabSat3WBAPI
{
    using System;
    using System.Runtime.InteropServices;

    using Melmevo.LabSatAPI;

    /// <summary>
    /// COM wrapper for the find command. It has no options and always sends empty parameters.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class FindCommandCom : IFindCommandCom
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FindCommandCom"/> class.
        /// </summary>
        /// <param name="commandType">The <see cref="Melmevo.LabSatAPI.LabSatCommandBase"/> command type.</param>
        internal FindCommandCom(Type commandType)
        {
            // The command needs no parameters, so no Options object is created.
            this.Command = new ComBase(commandType, this.GetCommandParameters);
        }

        /// <summary>
        /// Gets the command.
        /// </summary>
        /// <value> The command. </value>
        public IComBase Command { get; private set; }

        /// <summary>
        /// Gets the command parameters.
        /// </summary>
        /// <returns></returns>
        private ILabSatCommandParameters GetCommandParameters()
        {
            return new FindCommandParameters();
        }
    }
}
