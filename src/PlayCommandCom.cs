/*
 * Exposes file playback to COM. Options holds the file name, start offset, duration and a stop
 * flag, and GetCommandParameters turns them into play parameters for the ComBase command built in
 * the constructor.
 */
namespace Melmevo.LabSat3WBAPI
{
    using System;
    using System.Runtime.InteropServices;

    using Melmevo.LabSatAPI;

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class PlayCommandCom : IPlayCommandCom
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PlayCommandCom"/> class.
        /// </summary>
        /// <param name="commandType">The <see cref="Melmevo.LabSatAPI.LabSatCommandBase"/> command type.</param>
        internal PlayCommandCom(Type commandType)
        {
            this.Command = new ComBase(commandType, this.GetCommandParameters);
            this.Options = default(PlayCommandComOptions);
            this.Options.Reset();
        }

        public IComBase Command { get; private set; }

        public IPlayCommandComOptions Options { get; private set; }

        /// <summary>
        /// Gets the command parameters.
        /// </summary>
        /// <returns></returns>
        private ILabSatCommandParameters GetCommandParameters()
        {
            // Zero stands for not given because the options hold plain doubles: FromSeconds 12.5
            // with PlayForSeconds 0 yields FromSeconds 12.5 and PlayForSeconds null. Any nonzero
            // value, negative ones included, is passed on.
            double? fromSeconds = null;
            if (this.Options.FromSeconds != 0)
            {
                fromSeconds = this.Options.FromSeconds;
            }
            double? playForSeconds = null;
            if (this.Options.PlayForSeconds != 0)
            {
                playForSeconds = this.Options.PlayForSeconds;
            }
            // FileName goes out as held, which is null after Reset, and Stop is converted through
            // ComBase.GetYesNoOrNotSet like the other yes/no flags.
            return new PlayCommandParams
                                {
                                    Stop = ComBase.GetYesNoOrNotSet(this.Options.Stop),
                                    FileName = this.Options.FileName,
                                    FromSeconds = fromSeconds,
                                    PlayForSeconds = playForSeconds
                                };
        }
    }

    internal struct PlayCommandComOptions : IPlayCommandComOptions
    {
        public string FileName { get; set; }

        public double FromSeconds { get; set; }

        public double PlayForSeconds { get; set; }

        public YesNoNotSet Stop { get; set; }

        /// <summary>
        /// Resetting both times to 0 makes the next command send them as null.
        /// </summary>
        public void Reset()
        {
            this.FileName = null;
            this.FromSeconds = 0;
            this.PlayForSeconds = 0;
            this.Stop = YesNoNotSet.NotSet;
        }
    }
}
