// Stand-in for the telephone system (a device that is not rebuilt). It listens on 127.0.0.1 only,
// answers discovery with its identity, serves and stores its configuration over TFTP (RFC 1350)
// and carries out the unit commands written to it as TFTP files, on its own state.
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
        public string Version = "3.1 (0)";
        public string Mode = "IPOffice";
        public string MAC = "00e007000001";
        public string UserName = "Administrator";
        public string Password = "password";
        public byte[] Config = new byte[0];
        public readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();
        public long Capacity = 64 << 20;
        public Dictionary<string, byte[]> Backup;
        public readonly List<string> AuditTrail = new List<string>();
        public int Reboots;
        public string PendingReboot;
        public bool ShutDown;
        public bool MemoryCardStopped;

        private const string FilesFolder = "files/";
        private static readonly string[] Commands = { "config", "merge", "erase", "reboot", "rebootwhenfree", "shutdown", "memorycard", "backup", "restore", "delete" };

        private readonly UdpClient socket;
        private Thread listener;

        public UnitServer(int port)
        {
            socket = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
        }

        public int Port
        {
            get { return ((IPEndPoint)socket.Client.LocalEndPoint).Port; }
        }

        public void Start()
        {
            listener = new Thread(Listen) { IsBackground = true };
            listener.Start();
        }

        public void Stop()
        {
            socket.Close();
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
                        byte[] reply = Encoding.UTF8.GetBytes(string.Format("name={0}\ntype={1}\nversion={2}\nmode={3}\nmac={4}\n", Name, Type, Version, Mode, MAC));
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
                if (request[1] == 2 && Array.IndexOf(Commands, file) < 0 && !file.StartsWith(FilesFolder))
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
                    case "audit":
                        return Encoding.UTF8.GetBytes(string.Join("\n", AuditTrail));
                    case "status":
                        return Encoding.UTF8.GetBytes(string.Format("name={0}\nversion={1}\nreboots={2}\nshutdown={3}\nmemorycard={4}\nconfig={5}\n",
                            Name, Version, Reboots, ShutDown, MemoryCardStopped ? "stopped" : "started", Config.Length));
                    case FilesFolder:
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
                        return file.StartsWith(FilesFolder) && Files.TryGetValue(file.Substring(FilesFolder.Length), out content) ? content : null;
                }
            }
        }

        private void Write(string file, byte[] content)
        {
            string argument = Encoding.UTF8.GetString(content);
            AuditTrail.Add(DateTime.Now.ToString("s") + " " + file + (Array.IndexOf(Commands, file) > 0 ? " " + argument : ""));
            switch (file)
            {
                case "config":
                    Config = content;
                    break;
                case "merge":
                    break;
                case "erase":
                    Config = new byte[0];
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
                    Files[file.Substring(FilesFolder.Length)] = content;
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
