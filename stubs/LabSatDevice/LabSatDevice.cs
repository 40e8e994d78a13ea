// A plain stand-in for the unit (the signal record-and-replay device), which is not rebuilt here.
// It listens on 127.0.0.1 TCP port 23, prints each line it gets and answers it with the line and
// OK; on 127.0.0.1 UDP port 23 it answers a query that names its own version and serial number.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Stubs
{
    public class LabSatDevice : IDisposable
    {
        private readonly TcpListener telnet = new TcpListener(IPAddress.Loopback, 23);

        private readonly UdpClient discovery = new UdpClient(new IPEndPoint(IPAddress.Loopback, 23));

        private readonly string identity;

        public LabSatDevice(string serialNumber, int version)
        {
            identity = version + ":" + serialNumber;
            telnet.Start();
            new Thread(Accept) { IsBackground = true }.Start();
            new Thread(AnswerDiscovery) { IsBackground = true }.Start();
        }

        /// <summary>
        /// dotnet run --project stubs/LabSatDevice -- [serial] [version]
        /// </summary>
        public static void Main(string[] args)
        {
            using (new LabSatDevice(args.Length > 0 ? args[0] : "12345", args.Length > 1 ? int.Parse(args[1]) : 3))
            {
                Console.WriteLine("Stand-in unit on 127.0.0.1 port 23; Ctrl+C stops it.");
                Thread.Sleep(Timeout.Infinite);
            }
        }

        public void Dispose()
        {
            telnet.Stop();
            discovery.Close();
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    var client = telnet.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (Exception e) when (e is SocketException || e is InvalidOperationException || e is NullReferenceException)
            {
                // Stopped: an AcceptTcpClient that races the Stop throws any of these.
            }
        }

        private static void Serve(TcpClient client)
        {
            using (client)
            {
                var reader = new StreamReader(client.GetStream(), Encoding.ASCII);
                var writer = new StreamWriter(client.GetStream(), Encoding.ASCII) { AutoFlush = true };
                try
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        Console.WriteLine(line);
                        writer.Write(line + "\r\nOK\r\n");
                    }
                }
                catch (IOException)
                {
                    // The client went away.
                }
            }
        }

        private void AnswerDiscovery()
        {
            var sender = new IPEndPoint(IPAddress.Any, 0);
            try
            {
                while (true)
                {
                    var query = discovery.Receive(ref sender);
                    if (Encoding.ASCII.GetString(query) == identity)
                    {
                        discovery.Send(query, query.Length, sender);
                    }
                }
            }
            catch (Exception e) when (e is SocketException || e is ObjectDisposedException || e is NullReferenceException)
            {
                // Stopped: a Receive that races the Close throws any of these.
            }
        }
    }
}
