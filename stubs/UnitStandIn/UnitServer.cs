// Stand-in for the telephone system (a device that is not rebuilt). It listens on 127.0.0.1 only,
// answers discovery with its identity, serves and stores its configuration over TFTP (RFC 1350)
// and carries out the unit commands written to it as TFTP files, on its own state; on TCP (same
// port) it serves the configuration and security services to clients of release 3.2 and above.
// Any other name read or written over TFTP is one of its stored files; "files/" reads their list.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace UnitStandIn
{
    /// <summary>
    /// The unit: identity, credentials, stored configuration and files, and the state the
    /// commands change. Configuration and files are opaque bytes.
    /// </summary>
    public class UnitServer
    {
        public string Name = "StandIn";
        public string Type = "IP 500 V2";
        public string Version = "11.0 (1)";
        public string Mode = "IPOffice";
        public string MAC = "00e007000001";
        public bool AlternateBinary;
        public string UserName = "Administrator";
        public string Password = "password";
        public byte[] Config = new byte[0];
        public byte[] SecurityConfig = new byte[0];
        public readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();
        public long Capacity = 64 << 20;
        public Dictionary<string, byte[]> Backup;
        public int Reboots;
        public string PendingReboot;
        public bool ShutDown;
        public bool MemoryCardStopped;

        private const string Listing = "files/";
        private const byte NotLoggedIn = 255;

        private readonly UdpClient socket;
        private readonly TcpListener serviceListener;

        /// <summary>
        /// Binds the UDP port (0: a free one) and the TCP port of the same number.
        /// </summary>
        public UnitServer(int port)
        {
            while (true)
            {
                socket = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
                serviceListener = new TcpListener(IPAddress.Loopback, Port);
                try
                {
                    serviceListener.Start();
                    return;
                }
                catch (SocketException) when (port == 0)
                {
                    socket.Close();
                }
            }
        }

        public int Port
        {
            get { return ((IPEndPoint)socket.Client.LocalEndPoint).Port; }
        }

        public void Start()
        {
            new Thread(Listen) { IsBackground = true }.Start();
            new Thread(ListenForSessions) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            socket.Close();
            serviceListener.Stop();
        }

        private void ListenForSessions()
        {
            try
            {
                while (true)
                {
                    TcpClient session = serviceListener.AcceptTcpClient();
                    new Thread(() => ServeSession(session)) { IsBackground = true }.Start();
                }
            }
            catch (Exception)
            {
                // Stop closed the listener.
            }
        }

        /// <summary>
        /// A service session: frames of a 4-byte big-endian length, message id and data. Login (1:
        /// service, installation mode, user NUL password) must come first; then read (2), write
        /// (3) the service's file, or a unit command (4: command, its data).
        /// </summary>
        private void ServeSession(TcpClient session)
        {
            byte service = NotLoggedIn;
            try
            {
                using (session)
                using (NetworkStream stream = session.GetStream())
                {
                    while (true)
                    {
                        byte[] frame = ReadExactly(stream, 4);
                        frame = ReadExactly(stream, frame[0] << 24 | frame[1] << 16 | frame[2] << 8 | frame[3]);
                        byte[] data = new byte[frame.Length - 1];
                        Array.Copy(frame, 1, data, 0, data.Length);
                        byte[] answer;
                        if (frame[0] == 1)
                        {
                            string[] credentials = Encoding.UTF8.GetString(data, 2, data.Length - 2).Split('\0');
                            bool valid = credentials.Length == 2 && credentials[0] == UserName && credentials[1] == Password;
                            service = valid ? data[0] : NotLoggedIn;
                            answer = new byte[18];
                            // A refused login: status 1 from the configuration service, 2 (its login
                            // not taken) from the security service; the cause text says why.
                            answer[0] = (byte)(valid ? 0 : data[0] == 0 ? 1 : 2);
                            BitConverter.GetBytes(valid ? -1L : 0L).CopyTo(answer, 10);
                            if (!valid)
                                answer = Concat(answer, "Invalid user name or password");
                        }
                        else if (service == NotLoggedIn)
                            answer = Concat(new byte[] { 1 }, "Not logged in");
                        else if (frame[0] == 2)
                            lock (this)
                                answer = Concat(new byte[] { 0 }, service == 0 ? Config : SecurityConfig);
                        else if (frame[0] == 3 || (frame[0] == 4 && data.Length > 0 && data[0] >= 1 && data[0] <= 4))
                        {
                            lock (this)
                            {
                                if (frame[0] == 3)
                                    Write(service == 0 ? "config" : "security", data);
                                else if (data[0] == 3)
                                    Write("rebootwhenfree", Encoding.UTF8.GetBytes(string.Format("{0:00}:{1:00}", data[3], data[4])));
                                else
                                    Write(new[] { "merge", "reboot", "", "rebootwhenfree" }[data[0] - 1], new byte[0]);
                            }
                            answer = new byte[] { 0 };
                        }
                        else
                            answer = Concat(new byte[] { 2 }, "Not understood");
                        byte[] reply = Concat(new byte[] { 0, 0, 0, 0, frame[0] }, answer);
                        int length = reply.Length - 4;
                        reply[0] = (byte)(length >> 24);
                        reply[1] = (byte)(length >> 16);
                        reply[2] = (byte)(length >> 8);
                        reply[3] = (byte)length;
                        stream.Write(reply, 0, reply.Length);
                    }
                }
            }
            catch (Exception)
            {
                // The client closed the session.
            }
        }

        private static byte[] ReadExactly(Stream stream, int count)
        {
            byte[] buffer = new byte[count];
            for (int read = 0, n; read < count; read += n)
            {
                if ((n = stream.Read(buffer, read, count - read)) == 0)
                    throw new IOException("closed");
            }
            return buffer;
        }

        private static byte[] Concat(byte[] head, object tail)
        {
            byte[] more = tail as byte[] ?? Encoding.UTF8.GetBytes((string)tail);
            byte[] all = new byte[head.Length + more.Length];
            head.CopyTo(all, 0);
            more.CopyTo(all, head.Length);
            return all;
        }

        private void Listen()
        {
            try
            {
                while (true)
                {
                    IPEndPoint from = null;
                    byte[] packet = socket.Receive(ref from);
                    if (Encoding.ASCII.GetString(packet) == "DISCOVER")
                    {
                        byte[] reply = Encoding.UTF8.GetBytes(string.Format("name={0}\ntype={1}\nversion={2}\nmode={3}\nmac={4}\nalternate={5}\n", Name, Type, Version, Mode, MAC, AlternateBinary ? 1 : 0));
                        socket.Send(reply, reply.Length, from);
                    }
                    else if (packet.Length > 2 && packet[0] == 0 && (packet[1] == 1 || packet[1] == 2))
                    {
                        new Thread(() => Serve(packet, from)) { IsBackground = true }.Start();
                    }
                }
            }
            catch (Exception)
            {
                // Stop closed the socket.
            }
        }

        /// <summary>
        /// One transfer, from a port of its own (the transfer's TID): a read sends the file named,
        /// a write stores it and then carries out what it names.
        /// </summary>
        private void Serve(byte[] request, IPEndPoint client)
        {
            string[] fields = Encoding.UTF8.GetString(request, 2, request.Length - 2).Split('\0');
            string file = fields[0];
            Dictionary<string, string> options = new Dictionary<string, string>();
            for (int i = 2; i + 1 < fields.Length; i += 2)
                options[fields[i].ToLowerInvariant()] = fields[i + 1];
            using (UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                udp.Client.ReceiveTimeout = 2000;
                string user, password;
                options.TryGetValue("user", out user);
                options.TryGetValue("password", out password);
                if (password != Password || (!string.IsNullOrEmpty(user) && user != UserName))
                {
                    SendError(udp, client, 2, "Access violation");
                    return;
                }
                if (request[1] == 2 && (file.Length == 0 || file == Listing))
                {
                    SendError(udp, client, 4, "Illegal TFTP operation");
                }
                else if (request[1] == 1)
                {
                    byte[] content = Read(file);
                    if (content == null)
                        SendError(udp, client, 1, "File not found");
                    else
                        SendFile(udp, client, content);
                }
                else
                {
                    ReceiveFile(udp, client, file);
                }
            }
        }

        private byte[] Read(string file)
        {
            lock (this)
            {
                switch (file)
                {
                    case "config":
                        return Config;
                    case "status":
                        return Encoding.UTF8.GetBytes(string.Format("name={0}\nversion={1}\nreboots={2}\nshutdown={3}\nmemorycard={4}\nconfig={5}\n",
                            Name, Version, Reboots, ShutDown, MemoryCardStopped ? "stopped" : "started", Config.Length));
                    case Listing:
                        StringBuilder listing = new StringBuilder();
                        long used = 0;
                        foreach (KeyValuePair<string, byte[]> entry in Files)
                        {
                            listing.AppendFormat("{0}\t{1}\n", entry.Key, entry.Value.Length);
                            used += entry.Value.Length;
                        }
                        return Encoding.UTF8.GetBytes("free\t" + (Capacity - used) + "\n" + listing);
                    default:
                        byte[] content;
                        return Files.TryGetValue(file, out content) ? content : null;
                }
            }
        }

        private void Write(string file, byte[] content)
        {
            string argument = Encoding.UTF8.GetString(content);
            switch (file)
            {
                case "config":
                    Config = content;
                    break;
                case "merge":
                    break;
                case "security":
                    SecurityConfig = content;
                    break;
                case "erase":
                    Config = new byte[0];
                    break;
                case "erasesecurity":
                    SecurityConfig = new byte[0];
                    break;
                case "reboot":
                    Reboots++;
                    ShutDown = false;
                    break;
                case "rebootwhenfree":
                    PendingReboot = argument;
                    break;
                case "shutdown":
                    ShutDown = true;
                    break;
                case "memorycard":
                    MemoryCardStopped = argument == "stop";
                    break;
                case "backup":
                    Backup = new Dictionary<string, byte[]>(Files);
                    break;
                case "restore":
                    if (Backup != null)
                    {
                        Files.Clear();
                        foreach (KeyValuePair<string, byte[]> entry in Backup)
                            Files[entry.Key] = entry.Value;
                    }
                    break;
                case "delete":
                    Files.Remove(argument);
                    break;
                default:
                    Files[file] = content;
                    break;
            }
        }

        private static void SendFile(UdpClient udp, IPEndPoint client, byte[] content)
        {
            for (int block = 1, offset = 0; ; block++, offset += 512)
            {
                int count = Math.Min(512, content.Length - offset);
                byte[] data = new byte[4 + count];
                data[1] = 3;
                data[2] = (byte)(block >> 8);
                data[3] = (byte)block;
                Array.Copy(content, offset, data, 4, count);
                if (!Exchange(udp, client, data, 4, (ushort)block))
                    return;
                if (count < 512)
                    return;
            }
        }

        /// <summary>
        /// Receives a written file and carries it out before the last acknowledgement, so that a
        /// client that has its answer sees the new state.
        /// </summary>
        private void ReceiveFile(UdpClient udp, IPEndPoint client, string file)
        {
            MemoryStream content = new MemoryStream();
            byte[] ack = new byte[] { 0, 4, 0, 0 };
            for (ushort block = 1; ; block++)
            {
                byte[] data = null;
                if (!Exchange(udp, client, ack, 3, block, d => data = d))
                    return;
                content.Write(data, 4, data.Length - 4);
                ack = new byte[] { 0, 4, data[2], data[3] };
                if (data.Length - 4 < 512)
                {
                    lock (this)
                        Write(file, content.ToArray());
                    udp.Send(ack, ack.Length, client);
                    return;
                }
            }
        }

        /// <summary>
        /// Sends packet until the client answers with the opcode and block expected (five tries).
        /// </summary>
        private static bool Exchange(UdpClient udp, IPEndPoint client, byte[] packet, int opcode, ushort block, Action<byte[]> take = null)
        {
            for (int tries = 0; tries < 5; tries++)
            {
                udp.Send(packet, packet.Length, client);
                DateTime end = DateTime.Now.AddSeconds(2);
                while (DateTime.Now < end)
                {
                    IPEndPoint from = null;
                    byte[] reply;
                    try
                    {
                        reply = udp.Receive(ref from);
                    }
                    catch (SocketException)
                    {
                        break;
                    }
                    if (!from.Equals(client) || reply.Length < 4)
                        continue;
                    if (reply[1] == 5)
                        return false;
                    if (reply[1] == opcode && (ushort)(reply[2] << 8 | reply[3]) == block)
                    {
                        if (take != null)
                            take(reply);
                        return true;
                    }
                }
            }
            return false;
        }

        private static void SendError(UdpClient udp, IPEndPoint client, int code, string message)
        {
            byte[] text = Encoding.ASCII.GetBytes(message + "\0");
            byte[] error = new byte[4 + text.Length];
            error[1] = 5;
            error[3] = (byte)code;
            text.CopyTo(error, 4);
            udp.Send(error, error.Length, client);
        }
    }
}
