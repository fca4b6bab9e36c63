using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;

namespace UpgdWiz
{
    /// <summary>
    /// A TCP connection, TLS when secure, to a unit's service. Messages go as frames: a 4-byte
    /// big-endian length, then a message id and its data.
    /// </summary>
    public class SslTcpClient : IDisposable
    {
        /// <summary>
        /// How a login during initial installation is to be handled by the unit.
        /// </summary>
        public enum InitialInstallationType
        {
            NotUsed,
            NonSecure_Representative,
            Secure_Representative,
            Secure_NonRepresentative
        }

        private static readonly List<SslTcpClient> connectedSwitches = new List<SslTcpClient>();

        private readonly TcpClient tcp = new TcpClient();
        private readonly Stream stream;

        public static InitialInstallationType InitialInstallationMode;

        /// <summary>
        /// Connects; throws a SocketException, or an AuthenticationException when the unit's
        /// certificate is refused.
        /// </summary>
        public SslTcpClient(IPEndPoint endPoint, bool secure)
        {
            tcp.Connect(endPoint);
            stream = tcp.GetStream();
            if (secure)
            {
                SslStream ssl = new SslStream(stream, false);
                ssl.AuthenticateAsClient(endPoint.Address.ToString());
                stream = ssl;
            }
            lock (connectedSwitches)
                connectedSwitches.Add(this);
        }

        /// <summary>
        /// Sends a message and returns the answer's data (its id stripped).
        /// </summary>
        public byte[] Exchange(byte messageId, byte[] data)
        {
            byte[] frame = new byte[5 + data.Length];
            int length = data.Length + 1;
            frame[0] = (byte)(length >> 24);
            frame[1] = (byte)(length >> 16);
            frame[2] = (byte)(length >> 8);
            frame[3] = (byte)length;
            frame[4] = messageId;
            data.CopyTo(frame, 5);
            stream.Write(frame, 0, frame.Length);
            byte[] header = ReadExactly(4);
            byte[] reply = ReadExactly(header[0] << 24 | header[1] << 16 | header[2] << 8 | header[3]);
            byte[] answer = new byte[reply.Length - 1];
            Array.Copy(reply, 1, answer, 0, answer.Length);
            return answer;
        }

        private byte[] ReadExactly(int count)
        {
            byte[] buffer = new byte[count];
            for (int read = 0, n; read < count; read += n)
            {
                if ((n = stream.Read(buffer, read, count - read)) == 0)
                    throw new IOException("The unit closed the connection.");
            }
            return buffer;
        }

        public void Dispose()
        {
            lock (connectedSwitches)
                connectedSwitches.Remove(this);
            stream.Close();
            tcp.Close();
        }

        /// <summary>
        /// Closes every open connection to a unit.
        /// </summary>
        public static void ClearConnectedSwitchesList()
        {
            SslTcpClient[] open;
            lock (connectedSwitches)
                open = connectedSwitches.ToArray();
            foreach (SslTcpClient connection in open)
                connection.Dispose();
        }
    }
}
