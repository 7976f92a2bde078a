using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using ReportingCommon.Logic;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ReportingTests
{
    /// <summary>
    /// A farm agent on loopback: its connection is served by a ClientConnection on a thread of its
    /// own, as the start program does.
    /// </summary>
    public sealed class Agent : IDisposable
    {
        public const uint Signature = 844627982, Version = 3;
        readonly TcpClient client = new TcpClient();
        readonly Thread server;
        public int Reloads;

        public Agent()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            client.Connect(IPAddress.Loopback, ((IPEndPoint)listener.LocalEndpoint).Port);
            var connection = new ClientConnection(listener.AcceptTcpClient());
            connection.Callback += () => Reloads++;
            listener.Stop();
            server = new Thread(connection.ThreadProcess);
            server.Start();
        }

        public void Send(ushort command, string body, uint version = Version)
        {
            byte[] xml = Encoding.UTF8.GetBytes(body);
            var writer = new BinaryWriter(client.GetStream());
            foreach (uint value in new[] { Signature, version, 0u, command, (uint)xml.Length })
                writer.Write(value);
            writer.Write(xml);
        }

        public void Send(ushort command, XElement item, uint version = Version)
        {
            Send(command, new XElement("RootXML", item).ToString(), version);
        }

        /// <summary>
        /// The next reply's command and body.
        /// </summary>
        public Tuple<ushort, XElement> Receive()
        {
            client.ReceiveTimeout = 30000;
            var reader = new BinaryReader(client.GetStream());
            Assert.Equal(Signature, reader.ReadUInt32());
            reader.ReadUInt32();
            reader.ReadUInt32();
            var command = (ushort)reader.ReadUInt32();
            var body = reader.ReadBytes((int)reader.ReadUInt32());
            return Tuple.Create(command, XElement.Parse(Encoding.UTF8.GetString(body)));
        }

        /// <summary>
        /// Sends a version query and waits for its reply: every command sent before it has been
        /// handled by then.
        /// </summary>
        public void Sync()
        {
            Send(1, "<RootXML/>");
            Assert.Equal(2, Receive().Item1);
        }

        /// <summary>
        /// Reads one byte: 0 when the service has closed the connection.
        /// </summary>
        public int Read()
        {
            return client.GetStream().Read(new byte[1], 0, 1);
        }

        public void Dispose()
        {
            client.Close();
            Assert.True(server.Join(30000));
        }
    }
}
