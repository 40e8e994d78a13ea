/*
 * Exposes the config command as six COM visible objects, one per section: constellation, play,
 * setup, CAN, RS232 and display; each section has its own Options and Command, set and run
 * separately.
 */
using System.Runtime.InteropServices;

namespace Melmevo.LabSat3WBAPI
{
    /// <summary>
    /// COM callable config command: one object per config section.
    /// </summary>
    [ComVisible(true)]
    public interface IConfigCommandCom
    {
        IConfigConstellationCommandCom ConfigConstellation { get; }

        IConfigPlayCommandCom ConfigPlay { get; }

        IConfigSetupCommandCom ConfigSetup { get; }

        IConfigSetupCanCommandCom ConfigSetupCan { get; }

        IConfigSetupRS232CommandCom ConfigSetupRS232 { get; }

        IConfigSetupDisplayCommandCom ConfigSetupDisplay { get; }
    }

}
