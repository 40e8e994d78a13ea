/*
 * Holds recording options for COM callers: a file name, a recording length in seconds and a stop
 * flag. The constructor hands GetCommandParameters to ComBase as the source of parameters and
 * boxes the options struct into the interface-typed Options property.
 */
namespace Melmevo.LabSat3WBAPI
{
    using System;
    using System.Runtime.InteropServices;

    using Melmevo.LabSatAPI;

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class RecordCommandCom : IRecordCommandCom
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RecordCommandCom"/> class.
        /// </summary>
        /// <param name="commandType">The <see cref="Melmevo.LabSatAPI.LabSatCommandBase"/> command type.</param>
        internal RecordCommandCom(Type commandType)
        {
            this.Command = new ComBase(commandType, this.GetCommandParameters);
            this.Options = default(RecordCommandComOptions);
            this.Options.Reset();
        }

        public IComBase Command { get; private set; }

        public IRecordCommandComOptions Options { get; private set; }
    }

    internal struct RecordCommandComOptions : IRecordCommandComOptions
    {
        public string FileName { get; set; }

        public double RecordForSeconds { get; set; }

        public YesNoNotSet Stop { get; set; }

        /// <summary>
        /// Puts the name back to null, the length to 0 and stop to NotSet; the constructor calls
        /// this once, right after boxing.
        /// </summary>
        public void Reset()
        {
            this.FileName = null;
            this.RecordForSeconds = 0;
            this.Stop = YesNoNotSet.NotSet;
        }
    }
}
