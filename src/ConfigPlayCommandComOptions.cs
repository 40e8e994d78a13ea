using Melmevo.LabSatAPI;

namespace Melmevo.LabSat3WBAPI
{
    /// <summary>
    /// Loop NotSet together with a pause of 0 or less means nothing is requested.
    /// </summary>
    public struct ConfigPlayCommandComOptions : IConfigPlayCommandComOptions
    {
        /// <summary>
        /// Gets or sets a value indicating whether the loop option is enabled.
        /// </summary>
        /// <value> Yes or No relating to whether the loop option is enabled. </value>
        public YesNoNotSet Loop { get; set; }

        /// <summary>
        /// Gets or sets the seconds before loop.
        /// </summary>
        /// <value> The seconds before loop. </value>
        public double PauseBeforeLoop { get; set; }

        /// <summary>
        /// A pause of 0 leaves PauseBeforeLoop unsent.
        /// </summary>
        public void Reset()
        {
            this.Loop = YesNoNotSet.NotSet;
            this.PauseBeforeLoop = 0;
        }
    }
}
