using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Xml;
using System.Xml.Linq;

using ReportingCommon.Properties;

namespace ReportingCommon.Logic.Methods
{
    /// <summary>
    /// The agent's framing: a fixed header (five little-endian 32-bit values: signature, version,
    /// flags, command, body length) followed by a UTF-8 XML body of that length.
    /// </summary>
    public static class Protocol
    {
        public struct _PROTO2X_HEADER
        {
            public uint dwSig;
            public uint dwVersion;
            public uint dwFlags;
            public uint dwCommand;
            public uint dwLength;
        }

        public const int HEADER_SIZE = 20;

        /// <summary>
        /// Reads one header and its body. Returns false when the socket closes or a read fails; a
        /// body that is no XML leaves an empty document, which its handler cannot parse.
        /// </summary>
        public static bool Get2XXmlDocument(ref TcpClient client, ref ushort command, ref XDocument document, ref _PROTO2X_HEADER header)
        {
            try
            {
                Stream stream = client.GetStream();
                byte[] head = ReadAll(stream, HEADER_SIZE);
                if (head == null)
                    return false;
                header.dwSig = BitConverter.ToUInt32(head, 0);
                header.dwVersion = BitConverter.ToUInt32(head, 4);
                header.dwFlags = BitConverter.ToUInt32(head, 8);
                header.dwCommand = BitConverter.ToUInt32(head, 12);
                header.dwLength = BitConverter.ToUInt32(head, 16);
                command = (ushort)header.dwCommand;

                byte[] body = ReadAll(stream, (int)header.dwLength);
                if (body == null)
                    return false;
                try
                {
                    document = XDocument.Parse(Encoding.UTF8.GetString(body));
                }
                catch (XmlException)
                {
                    document = new XDocument();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// True when the header's signature or version differ from the expected ones.
        /// </summary>
        public static bool Check2XHeader(_PROTO2X_HEADER header, uint signature, uint version)
        {
            return header.dwSig != signature || header.dwVersion != version;
        }

        /// <summary>
        /// Writes a reply with its own header, taking signature, version and flags from Settings.
        /// </summary>
        public static bool Send2XXmlDocument(TcpClient client, ushort command, string xml)
        {
            try
            {
                byte[] body = Encoding.UTF8.GetBytes(xml);
                var message = new MemoryStream();
                var writer = new BinaryWriter(message);
                writer.Write(Settings.Default.REPORTING_SIGNATURE);
                writer.Write(Settings.Default.REPORTING_VERSION);
                writer.Write(Settings.Default.REPORTING_FLAG);
                writer.Write((uint)command);
                writer.Write((uint)body.Length);
                writer.Write(body);
                client.GetStream().Write(message.ToArray(), 0, (int)message.Length);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static byte[] ReadAll(Stream stream, int count)
        {
            byte[] buffer = new byte[count];
            for (int read = 0; read < count;)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n <= 0)
                    return null;
                read += n;
            }
            return buffer;
        }
    }
}
