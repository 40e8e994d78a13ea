/*
 * Turns media options set by a COM caller into one media command made of a listing request, at
 * most one directory change and an optional file deletion. GetCommandParameters picks the
 * directory change by priority, while listing and deletion are set independently of it.
 */
namespace Melmevo.LabSat3WBAPI
{
    using System;
    using System.Runtime.InteropServices;

    using Melmevo.LabSatAPI;

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class MediaCommandCom : IMediaCommandCom
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MediaCommandCom"/> class.
        /// </summary>
        /// <param name="commandType">The <see cref="LabSatCommandBase"/> command type.</param>
        internal MediaCommandCom(Type commandType)
        {
            this.Command = new ComBase(commandType, this.GetCommandParameters);
            this.Options = default(MediaCommandComOptions);
            this.Options.Reset();
        }

        public IComBase Command { get; private set; }

        public IMediaCommandComOptions Options { get; private set; }

        /// <summary>
        /// Gets the command parameters.
        /// </summary>
        /// <returns></returns>
        private ILabSatCommandParameters GetCommandParameters()
        {
            var cmdParams = new MediaCommandParams
                            {
                                ListDirectoriesAndFiles = ComBase.GetYesNoOrNotSet(this.Options.ListDirectoriesAndFiles)
                            };
            // Root wins over up-one-level, which wins over a named directory: with
            // ChangeDirectoryToRoot Yes and ChangeDirectoryTo "logs", only the root change is
            // sent. The test is against NotSet, so No here also takes this branch and suppresses
            // the other two.
            if (this.Options.ChangeDirectoryToRoot != YesNoNotSet.NotSet)
            {
                cmdParams.ChangeDirectoryToRoot = ComBase.GetYesNoOrNotSet(this.Options.ChangeDirectoryToRoot);
            }
            else if (this.Options.ChangeDirectoryUpOneLevel != YesNoNotSet.NotSet)
            {
                cmdParams.ChangeDirectoryUpOneLevel = ComBase.GetYesNoOrNotSet(this.Options.ChangeDirectoryUpOneLevel);
            }
            else if (!string.IsNullOrEmpty(this.Options.ChangeDirectoryTo))
            {
                cmdParams.ChangeDirectoryTo = this.Options.ChangeDirectoryTo;
            }
            // Deletion is checked on its own, so it can go with any directory change; null and
            // empty names both count as not given.
            if (!string.IsNullOrEmpty(this.Options.DeleteFileWithName))
            {
                cmdParams.DeleteFileWithName = this.Options.DeleteFileWithName;
            }
            return cmdParams;
        }
    }

    internal struct MediaCommandComOptions : IMediaCommandComOptions
    {
        public string ChangeDirectoryTo { get; set; }

        public string DeleteFileWithName { get; set; }

        public YesNoNotSet ChangeDirectoryUpOneLevel { get; set; }

        public YesNoNotSet ChangeDirectoryToRoot { get; set; }

        public YesNoNotSet ListDirectoriesAndFiles { get; set; }

        /// <summary>
        /// Strings go back to null and flags to NotSet, so the next command carries no directory
        /// change or deletion unless they are set again.
        /// </summary>
        public void Reset()
        {
            this.ChangeDirectoryTo = null;
            this.DeleteFileWithName = null;
            this.ChangeDirectoryUpOneLevel = YesNoNotSet.NotSet;
            this.ChangeDirectoryToRoot = YesNoNotSet.NotSet;
            this.ListDirectoriesAndFiles = YesNoNotSet.NotSet;
        }
    }
}
