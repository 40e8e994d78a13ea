using System;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using Melmevo.LabSatAPI;

namespace Melmevo.LabSat3WBAPI
{
    #region public command interface classes

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class RecordCommandCom : IRecordCommandCom
    {
        /// <summary>
        /// Builds the COM wrapper and resets its options up front, so a caller that sets nothing
        /// still gets defaults.
        /// </summary>
        internal RecordCommandCom(Type commandType)
        {
            Command = new ComBase(commandType, GetCommandParameters);
            Options = new RecordCommandComOptions();
            Options.Reset();
        }

        public IRecordCommandComOptions Options { get; private set; }

        public LabSatAPI.IComBase Command { get; private set; }

        /// <summary>
        /// Called back by ComBase when the command runs, so it reads Options as they stand at that
        /// moment.
        /// </summary>
        private LabSatAPI.ILabSatCommandParameters GetCommandParameters()
        {
            double? RecordForSeconds = null;
            // A COM caller cannot pass null, so 0 stands for "no duration" and is sent as not set.
            if (Options.RecordForSeconds != 0)
            {
                RecordForSeconds = Options.RecordForSeconds;
            }
                
            return new LabSatAPI.RecordCommandParams()
            {
                Stop = LabSatAPI.ComBase.GetYesNoOrNotSet(Options.Stop),
                FileName = Options.FileName,
                RecordForSeconds = RecordForSeconds
            };
        }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class TypeCommandCom : ITypeCommandCom
    {
        /// <summary>
        /// The type query has no options, so there is no Options object here.
        /// </summary>
        internal TypeCommandCom(Type commandType)
        {
            Command = new ComBase(commandType, GetCommandParameters);
        }

        public LabSatAPI.IComBase Command { get; private set; }

        private LabSatAPI.ILabSatCommandParameters GetCommandParameters()
        {
            return new LabSatAPI.TypeCommandParameters();
        }


    }

    #endregion

}
