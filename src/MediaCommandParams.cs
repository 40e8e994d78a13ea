/*
 * Holds media operations: change directory, list contents, delete a file. Both shortcut setters
 * only write ChangeDirectoryTo. In one initializer, whichever of the three directory properties is
 * written last decides the target.
 */
using Melmevo.LabSatAPI;

namespace Melmevo.LabSat3WBAPI
{
    public class MediaCommandParams : ILabSatCommandParameters
    {
        [LabSatTelnetCommand("CHDIR", ResponseWaitTime = 1000)]
        public string ChangeDirectoryTo { internal get; set; }

        [LabSatTelnetCommand(null, true)]
        public bool? ChangeDirectoryUpOneLevel {
            // True sets the target to "..". False or null sets it to an empty string.
            set { ChangeDirectoryTo = (value == true) ? "..":string.Empty; }
        }
        [LabSatTelnetCommand(null, true)]
        public bool? ChangeDirectoryToRoot
        {
            // True sets the target to a single backslash. False or null empties it.
            set { ChangeDirectoryTo = (value == true) ? "\\" : string.Empty; }
        }

        [LabSatTelnetCommand("LIST", true, ResponseWaitTime = 2000)]
        public bool? ListDirectoriesAndFiles { internal get; set; }

        [LabSatTelnetCommand("DELETE")]
        public string DeleteFileWithName { internal get; set; }


    }

}
