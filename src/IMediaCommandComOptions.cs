using Melmevo.LabSatAPI;
using System.Runtime.InteropServices;

namespace Melmevo.LabSat3WBAPI
{
    /// <summary>
    /// COM callable options of the media command; Reset puts them back to unset.
    /// </summary>
    [ComVisible(true)]
    public interface IMediaCommandComOptions
    {
        string ChangeDirectoryTo { get; set; }

        string DeleteFileWithName { get; set; }

        YesNoNotSet ChangeDirectoryUpOneLevel { get; set; }

        YesNoNotSet ChangeDirectoryToRoot { get; set; }

        YesNoNotSet ListDirectoriesAndFiles { get; set; }

        void Reset();
    }

}
