using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;

namespace Melmevo.LabSatAPI
{
    /// <summary>
    /// Sends a command's lines to TCP port 23 of the unit. A unit given by serial number is found
    /// first with a UDP query to LABSAT_DISCOVERY_ADDRESS (the broadcast address by default).
    /// </summary>
    public abstract class LabSatCommandBase
    {
        private const int Port = 23;

        private readonly string labSatIpAddress;

        private readonly int labSatVersion;

        private readonly string serialNumber;

        protected LabSatCommandBase(int labSatVersion, string serialNumber)
        {
            this.labSatVersion = labSatVersion;
            this.serialNumber = serialNumber;
        }

        protected LabSatCommandBase(string labSatIpAddress)
        {
            this.labSatIpAddress = labSatIpAddress;
        }

        public abstract string CommandName { get; }

        public abstract int Identifier { get; }

        /// <summary>
        /// The unit's replies to the last Execute.
        /// </summary>
        public string OutputText { get; private set; }

        /// <summary>
        /// Sends one line per set property of the parameters, or the prefix alone if none is set.
        /// </summary>
        protected internal void Execute(ILabSatCommandParameters commandParameters)
        {
            var prefix = CommandName;
            var parametersType = commandParameters.GetType();
            var paramClass = parametersType.GetCustomAttribute<LabSatParamClassAttribute>();
            if (paramClass != null)
            {
                prefix += ":" + paramClass.Name;
            }

            var lines = new List<(string Text, LabSatTelnetCommandAttribute Attribute)>();
            foreach (var property in parametersType.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                var telnetCommand = property.GetCustomAttribute<LabSatTelnetCommandAttribute>();
                if (telnetCommand == null || telnetCommand.Command == null)
                {
                    continue;
                }
                var value = property.GetValue(commandParameters);
                var line = prefix + (telnetCommand.Command == "" ? "" : ":" + telnetCommand.Command);
                if (telnetCommand.NameOnly)
                {
                    if (true.Equals(value))
                    {
                        lines.Add((line, telnetCommand));
                    }
                }
                else if (IsSet(value))
                {
                    lines.Add((line + ":" + Format(value), telnetCommand));
                }
            }
            if (lines.Count == 0)
            {
                // The bare command, with the default reply wait.
                lines.Add((prefix, new LabSatTelnetCommandAttribute("")));
            }

            var output = new StringBuilder();
            using (var socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
            {
                socket.Connect(labSatIpAddress != null ? IPAddress.Parse(labSatIpAddress) : FindUnit(), Port);
                // A dependent line goes after the line it depends on; OrderBy keeps the rest in order.
                foreach (var line in lines.OrderBy(l => l.Attribute.DependsOn == null ? 0 : 1))
                {
                    Thread.Sleep(line.Attribute.DependencyWaitTime);
                    socket.Send(Encoding.ASCII.GetBytes(line.Text + "\r\n"));
                    ReadReplies(socket, line.Attribute.ResponseWaitTime, output);
                }
            }
            OutputText = output.ToString();
        }

        private static bool IsSet(object value)
        {
            return value != null && !"".Equals(value) && !(value is Enum && value.ToString() == "NotSet");
        }

        private static string Format(object value)
        {
            if (value is bool)
            {
                return ((bool?)value).ToYNString();
            }
            if (value is Enum)
            {
                return value.ToString().TrimStart('_');
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Adds all that the unit sends within waitTime ms to output.
        /// </summary>
        private static void ReadReplies(Socket socket, int waitTime, StringBuilder output)
        {
            var buffer = new byte[4096];
            var deadline = DateTime.UtcNow.AddMilliseconds(waitTime);
            TimeSpan left;
            while ((left = deadline - DateTime.UtcNow) > TimeSpan.Zero && socket.Poll((int)(left.TotalMilliseconds * 1000), SelectMode.SelectRead))
            {
                var count = socket.Receive(buffer);
                if (count == 0)
                {
                    break;
                }
                output.Append(Encoding.ASCII.GetString(buffer, 0, count));
            }
        }

        /// <summary>
        /// Sends "version:serial" and takes the address of the unit that answers within a second.
        /// </summary>
        private IPAddress FindUnit()
        {
            var query = Encoding.ASCII.GetBytes(labSatVersion + ":" + serialNumber);
            var discoveryAddress = IPAddress.Parse(Environment.GetEnvironmentVariable("LABSAT_DISCOVERY_ADDRESS") ?? "255.255.255.255");
            using (var udp = new UdpClient())
            {
                udp.EnableBroadcast = true;
                udp.Client.ReceiveTimeout = 1000;
                udp.Send(query, query.Length, new IPEndPoint(discoveryAddress, Port));
                var unit = new IPEndPoint(IPAddress.Any, 0);
                try
                {
                    udp.Receive(ref unit);
                }
                catch (SocketException e)
                {
                    throw new TimeoutException("No unit with serial number " + serialNumber + " answered.", e);
                }
                return unit.Address;
            }
        }
    }
}
