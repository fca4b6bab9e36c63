// Stand-in for the telephone system's web file service (a device that is not rebuilt): HTTPS on
// 127.0.0.1 only, with the certificate shipped beside it (standin.pfx, self-signed for 127.0.0.1).
// It lists a folder of the unit's memory card and sends its files: the stored files of UnitServer,
// and in any "config" folder the stored configuration as <name>.cfg.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;

namespace UnitStandIn
{
    /// <summary>
    /// GET /ws/filesys?file=folder[&amp;type=dir] answers the folder's listing (release 9.1 and
    /// above in the ws_object form, older ones in the record form); GET /memorycard/folder/name or
    /// /ws/memorycard/folder/name answers the file.
    /// </summary>
    public class FileService
    {
        private readonly UnitServer unit;
        private readonly TcpListener listener;
        private readonly X509Certificate2 certificate;

        public FileService(UnitServer unit, int port)
        {
            this.unit = unit;
            using (Stream pfx = typeof(FileService).Assembly.GetManifestResourceStream("UnitStandIn.standin.pfx"))
            {
                byte[] data = new byte[pfx.Length];
                pfx.Read(data, 0, data.Length);
                certificate = new X509Certificate2(data, "");
            }
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        public void Start()
        {
            listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        private void Listen()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (Exception)
            {
                // Stop closed the listener.
            }
        }

        private void Serve(TcpClient client)
        {
            try
            {
                using (client)
                using (SslStream stream = new SslStream(client.GetStream()))
                {
                    stream.AuthenticateAsServer(certificate, false, System.Security.Authentication.SslProtocols.Tls12, false);
                    StringBuilder head = new StringBuilder();
                    while (!head.ToString().EndsWith("\r\n\r\n"))
                    {
                        int b = stream.ReadByte();
                        if (b < 0)
                            return;
                        head.Append((char)b);
                    }
                    string[] request = head.ToString().Split(' ');
                    byte[] body = request[0] == "GET" && request.Length > 1 ? Answer(Uri.UnescapeDataString(request[1])) : null;
                    string status = body != null ? "200 OK" : "404 Not Found";
                    body = body ?? new byte[0];
                    byte[] header = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
                    stream.Write(header, 0, header.Length);
                    stream.Write(body, 0, body.Length);
                }
            }
            catch (Exception)
            {
                // The client went away.
            }
        }

        /// <summary>
        /// The answer to a path, or null when there is no such file.
        /// </summary>
        private byte[] Answer(string path)
        {
            const string listing = "/ws/filesys?file=";
            if (path.StartsWith(listing))
                return List(path.Substring(listing.Length).Split('&')[0].Trim('/'));
            foreach (string prefix in new[] { "/ws/memorycard/", "/memorycard/" })
            {
                if (path.StartsWith(prefix))
                {
                    Dictionary<string, byte[]> files = Folder(Path.GetDirectoryName(path.Substring(prefix.Length)).Replace('\\', '/').Trim('/'));
                    byte[] content;
                    return files.TryGetValue(Path.GetFileName(path), out content) ? content : null;
                }
            }
            return null;
        }

        /// <summary>
        /// The files directly in folder by name, and its subfolders by name with a null content.
        /// </summary>
        private Dictionary<string, byte[]> Folder(string folder)
        {
            Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();
            lock (unit)
            {
                foreach (KeyValuePair<string, byte[]> file in unit.Files)
                {
                    string name = file.Key.TrimStart('/');
                    if (folder.Length > 0 && !name.StartsWith(folder + "/"))
                        continue;
                    name = name.Substring(folder.Length > 0 ? folder.Length + 1 : 0);
                    int slash = name.IndexOf('/');
                    files[slash < 0 ? name : name.Substring(0, slash)] = slash < 0 ? file.Value : null;
                }
                if (folder == "config" || folder.EndsWith("/config"))
                    files[unit.Name + ".cfg"] = unit.Config;
            }
            return files;
        }

        private byte[] List(string folder)
        {
            string[] release = unit.Version.Split('.', ' ');
            int major, minor;
            bool wsForm = int.TryParse(release[0], out major) && (major > 9 || (major == 9 && release.Length > 1 && int.TryParse(release[1], out minor) && minor >= 1));
            StringBuilder xml = new StringBuilder("<?xml version=\"1.0\"?><response><data>");
            xml.Append(wsForm ? "<ws_object><Filesys><Listing>" : "");
            string time = DateTime.Now.ToString("s");
            foreach (KeyValuePair<string, byte[]> file in Folder(folder))
            {
                string name = System.Security.SecurityElement.Escape(file.Key), type = file.Value == null ? "dir" : "file";
                xml.AppendFormat(wsForm ? "<Record><Name>{0}</Name><LastModifiedTime>{1}</LastModifiedTime><Type>{2}</Type></Record>"
                    : "<record><fileName>{0}</fileName><fileTime>{1}</fileTime><fileType>{2}</fileType></record>", name, time, type);
            }
            xml.Append(wsForm ? "</Listing></Filesys></ws_object>" : "").Append("</data></response>");
            return Encoding.UTF8.GetBytes(xml.ToString());
        }
    }
}
