namespace Melmevo.LabSat3WBAPI
{
    using System.Net;
    using System.Runtime.InteropServices;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Entry object for COM clients. It holds one wrapper per command and selects the target
    /// device.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class LabSatApiCom : ILabSatApiCom
    {
        /// <summary>
        /// The Serial Number or Ip Address of the LabSat.
        /// </summary>
        private string serialNumberOrIpAddress;

        /// <summary>
        /// Represents the LabSat hardware version.
        /// </summary>
        private int version;

        /// <summary>
        /// Initializes the <see cref="LabSatApiCom"/> class.
        /// </summary>
        static LabSatApiCom()
        {
            // Matches a dotted IPv4 address whose four parts are each 0–255, on word boundaries.
            IpAddressRegEx = new Regex(@"\b(?:(?:25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.){3}(?:25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\b");
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LabSatApiCom"/> class.
        /// </summary>
        public LabSatApiCom()
        {
            // Each wrapper is tied to its command type here, and that link cannot be changed
            // later.
            this.Attenuation = new AttenuationCommandCom(typeof(AttenuationCommand));
            this.Config = new ConfigCommandCom(typeof(ConfigCommand));
            this.Find = new FindCommandCom(typeof(FindCommand));
            this.GetLabSatType = new TypeCommandCom(typeof(TypeCommand));
            this.Media = new MediaCommandCom(typeof(MediaCommand));
            this.Monitor = new MonitorCommandCom(typeof(MonitorCommand));
            this.Mute = new MuteCommandCom(typeof(MuteCommand));
            this.PlayFile = new PlayCommandCom(typeof(PlayCommand));
            this.RecordFile = new RecordCommandCom(typeof(RecordCommand));
        }

        /// <summary>
        /// Gets the attenuation command COM Object.
        /// </summary>
        /// <value> The COM Object. </value>
        public AttenuationCommandCom Attenuation { get; private set; }

        /// <summary>
        /// Gets the config command COM Object.
        /// </summary>
        /// <value> The COM Object. </value>
        public ConfigCommandCom Config { get; private set; }

        /// <summary>
        /// Gets the find command COM Object.
        /// </summary>
        /// <value> The COM Object. </value>
        public FindCommandCom Find { get; private set; }

        /// <summary>
        /// Gets the get LabSat Type command COM Object.
        /// </summary>
        /// <value> The COM Object. </value>
        public TypeCommandCom GetLabSatType { get; private set; }

        /// <summary>
        /// Gets the media command COM Object.
        /// </summary>
        /// <value> The COM Object. </value>
        public MediaCommandCom Media { get; private set; }

        /// <summary>
        /// Gets the monitor command COM Object.
        /// </summary>
        /// <value> The COM Object. </value>
        public MonitorCommandCom Monitor { get; private set; }

        /// <summary>
        /// Gets the mute command COM Object.
        /// </summary>
        /// <value> The COM Object. </value>
        public MuteCommandCom Mute { get; private set; }

        /// <summary>
        /// Gets the play command COM Object.
        /// </summary>
        /// <value> The COM Object. </value>
        public PlayCommandCom PlayFile { get; private set; }

        /// <summary>
        /// Gets the record command COM Object.
        /// </summary>
        /// <value> The COM Object. </value>
        public RecordCommandCom RecordFile { get; private set; }

        /// <summary>
        /// Gets or sets the serial number or ip address.
        /// </summary>
        /// <value> The serial number or ip address. </value>
        public string SerialNumberOrIpAddress
        {
            // Returns the string exactly as it was set, even if it was recognised as neither an IP
            // address nor a serial number.
            get
            {
                return this.serialNumberOrIpAddress;
            }

            set
            {
                this.serialNumberOrIpAddress = value;
                // Updates the static IpAddress and SerialNumber. These are static, so every
                // instance and every command sees the latest value.
                SetSerialNumberOrIpAddress(value);
            }
        }

        /// <summary>
        /// Gets or sets the version of the LabSat.
        /// </summary>
        public int Version
        {
            get
            {
                return this.version;
            }

            set
            {
                this.version = value;
                // Also written to the static LabSatVersion, which every ComBase reads.
                LabSatVersion = value;
            }
        }

        /// <summary>
        /// Gets the ip address.
        /// </summary>
        /// <value> The ip address. </value>
        internal static IPAddress IpAddress { get; private set; }

        /// <summary>
        /// Shared by all instances and set through the Version setter.
        /// </summary>
        internal static int LabSatVersion { get; private set; }

        /// <summary>
        /// Gets the serialNumber.
        /// </summary>
        /// <value> The serialNumber. </value>
        internal static string SerialNumber { get; private set; }

        /// <summary>
        /// Gets or sets the ip address reg ex.
        /// </summary>
        /// <value> The ip address reg ex. </value>
        private static Regex IpAddressRegEx { get; set; }

        /// <summary>
        /// Sets the serial number or ip address.
        /// </summary>
        private static void SetSerialNumberOrIpAddress(string serialNumberOrIpAddress)
        {
            // Both values are cleared first, so at most one of them is set afterwards. Input that
            // is null, empty or unrecognised leaves both cleared.
            SerialNumber = string.Empty;
            IpAddress = null;

            if (!string.IsNullOrEmpty(serialNumberOrIpAddress))
            {
                MatchCollection ipMatches = IpAddressRegEx.Matches(serialNumberOrIpAddress);
                // Exactly one IP match is needed. A string holding two addresses is not an IP
                // address, and it then fails as an integer as well.
                if (ipMatches.Count == 1)
                {
                    IpAddress = IPAddress.Parse(ipMatches[0].Value);
                }
                else
                {
                    int serialNumber;
                    // int.TryParse accepts surrounding whitespace. For example, " 42 " is stored
                    // with its spaces, while "0", "-5" and "abc" leave SerialNumber empty.
                    if (int.TryParse(serialNumberOrIpAddress, out serialNumber))
                    {
                        if (serialNumber > 0)
                        {
                            SerialNumber = serialNumberOrIpAddress;
                        }
                    }
                }
            }
        }
    }
}
