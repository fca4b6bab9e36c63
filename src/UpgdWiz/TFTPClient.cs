using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace UpgdWiz
{
    /// <summary>
    /// TFTP client (RFC 1350, octet mode) for a unit's configuration and commands. A command is a
    /// write of the file it names; the credentials travel as the request's user and password
    /// options (RFC 2347 form).
    /// </summary>
    public class TFTPClient
    {
        private const int BlockSize = 512;
        private const int Retries = 5;

        private readonly BackgroundWorker worker;
        private readonly bool reportSystem;

        /// <summary>
        /// worker receives the progress: with reportSystem, the percentage and the unit; else a
        /// status text, and on failure {unit name, error}.
        /// </summary>
        public TFTPClient(BackgroundWorker worker, bool reportSystem)
        {
            this.worker = worker;
            this.reportSystem = reportSystem;
        }

        public bool ReceiveConfig(WISystems system, Stream config)
        {
            Report(0, system, "Receiving configuration from " + system.Name);
            return ReceiveFile(system, "config", config);
        }

        /// <summary>
        /// Sends the whole of config, wherever its position stands.
        /// </summary>
        public bool SendConfig(WISystems system, Stream config)
        {
            config.Position = 0;
            return SendFile(system, "config", config);
        }

        /// <summary>
        /// Reads the unit's file (or listing, "files/") into data.
        /// </summary>
        public bool ReceiveFile(WISystems system, string file, Stream data)
        {
            return Transfer(system, false, file, data);
        }

        /// <summary>
        /// Writes data to the unit's file, or carries out the command the file names.
        /// </summary>
        public bool SendFile(WISystems system, string file, Stream data)
        {
            return Transfer(system, true, file, data);
        }

        public bool SendMergeConfig(WISystems system)
        {
            return SendCommand(system, "merge", "");
        }

        public bool SendErase(WISystems system)
        {
            return SendCommand(system, "erase", "");
        }

        public bool SendReboot(WISystems system, string when)
        {
            return SendCommand(system, "reboot", when);
        }

        public bool SendRebootWhenFree(WISystems system, string when, string options)
        {
            return SendCommand(system, "rebootwhenfree", when + ";" + options);
        }

        public bool SendCommand(WISystems system, string command, string argument)
        {
            return Transfer(system, true, command, new MemoryStream(Encoding.UTF8.GetBytes(argument)));
        }

        private bool Transfer(WISystems system, bool write, string file, Stream data)
        {
            long length = write ? Math.Max(1, data.Length - data.Position) : 0;
            long sent = 0;
            using (UdpClient udp = new UdpClient(0, AddressFamily.InterNetwork))
            {
                udp.Client.ReceiveTimeout = 2000;
                IPEndPoint peer = system.EndPoint;
                bool peerKnown = false;
                bool lastBlockSent = false;
                ushort block = 0;
                int tries = 0;
                byte[] last = Request(write ? 2 : 1, file, system);
                udp.Send(last, last.Length, peer);
                while (true)
                {
                    IPEndPoint from = null;
                    byte[] packet;
                    try
                    {
                        packet = udp.Receive(ref from);
                    }
                    catch (SocketException)
                    {
                        if (++tries > Retries)
                            return Fail(system, "No answer from " + system.EndPoint);
                        udp.Send(last, last.Length, peer);
                        continue;
                    }
                    // A packet from another address, or from another port once the transfer
                    // has one, is not part of this transfer.
                    if (packet.Length < 4 || !from.Address.Equals(peer.Address) || (peerKnown && from.Port != peer.Port))
                        continue;
                    peer = from;
                    peerKnown = true;
                    int opcode = packet[0] << 8 | packet[1];
                    ushort number = (ushort)(packet[2] << 8 | packet[3]);
                    if (opcode == 5)
                        return Fail(system, Encoding.ASCII.GetString(packet, 4, packet.Length - 4).TrimEnd('\0'));
                    if (write && opcode == 4 && number == block)
                    {
                        if (lastBlockSent)
                        {
                            Report(100, system, "Sent " + file + " to " + system.Name);
                            return true;
                        }
                        if (block == 0)
                            Report(10, system, "Sending " + file + " to " + system.Name);
                        last = new byte[4 + BlockSize];
                        int count = 0, read;
                        while (count < BlockSize && (read = data.Read(last, 4 + count, BlockSize - count)) > 0)
                            count += read;
                        Array.Resize(ref last, 4 + count);
                        block++;
                        last[1] = 3;
                        last[2] = (byte)(block >> 8);
                        last[3] = (byte)block;
                        lastBlockSent = count < BlockSize;
                        if (sent * 2 < length && (sent += count) * 2 >= length)
                            Report(50, system, "Sending " + file + " to " + system.Name);
                    }
                    else if (!write && opcode == 3 && number == (ushort)(block + 1))
                    {
                        block++;
                        data.Write(packet, 4, packet.Length - 4);
                        last = new byte[] { 0, 4, packet[2], packet[3] };
                        if (packet.Length - 4 < BlockSize)
                        {
                            udp.Send(last, last.Length, peer);
                            return true;
                        }
                    }
                    else if (!(!write && opcode == 3 && number == block))
                    {
                        continue;
                    }
                    tries = 0;
                    udp.Send(last, last.Length, peer);
                }
            }
        }

        private static byte[] Request(int opcode, string file, WISystems system)
        {
            string fields = file + "\0octet\0user\0" + system.UserName + "\0password\0" + system.Password + "\0";
            byte[] text = Encoding.UTF8.GetBytes(fields);
            byte[] request = new byte[text.Length + 2];
            request[1] = (byte)opcode;
            text.CopyTo(request, 2);
            return request;
        }

        private bool Fail(WISystems system, string error)
        {
            UpgradeWiz.TraceEvent(TraceEventType.Error, 0, system.Name + ": " + error);
            if (!reportSystem && worker != null && worker.WorkerReportsProgress)
                worker.ReportProgress(0, new string[] { system.Name, error });
            return false;
        }

        private void Report(int percent, WISystems system, string status)
        {
            if (worker != null && worker.WorkerReportsProgress)
                worker.ReportProgress(percent, reportSystem ? (object)system : status);
        }
    }
}
