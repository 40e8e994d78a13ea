/*
 * Builds the parameter objects for two COM command wrappers. Each partial class turns its
 * COM-facing options into a LabSat parameter object.
 */
using Melmevo.LabSatAPI;

namespace Melmevo.LabSat3WBAPI
{
    #region public command interface classes

    public partial class RecordCommandCom : IRecordCommandCom
    {
        private ILabSatCommandParameters GetCommandParameters()
        {
            double? recordForSeconds = null;
            // A RecordForSeconds of zero is treated as not set and sent as null; any other value
            // passes through.
            if (Options.RecordForSeconds != 0)
            {
                recordForSeconds = Options.RecordForSeconds;
            }
                
            return new RecordCommandParams()
            {
                Stop = ComBase.GetYesNoOrNotSet(Options.Stop),
                FileName = Options.FileName,
                RecordForSeconds = recordForSeconds
            };
        }
    }

    public partial class TypeCommandCom : ITypeCommandCom
    {
        private ILabSatCommandParameters GetCommandParameters()
        {
            // Type takes no options, so a new empty parameter object is returned.
            return new TypeCommandParameters();
        }


    }

    #endregion

}
