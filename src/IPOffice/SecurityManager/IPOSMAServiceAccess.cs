using System;
using System.IO;
using System.Net;
using System.Security.Authentication;
using System.Text;
using System.Windows.Forms;
using System.Xml;

using UpgdWiz;

namespace Galdevia.IPOffice.SecurityManager
{
    /// <summary>
    /// The client of a server edition's central access web service (WebManagement): a login with
    /// the account's credentials, then requests to the service's URLs with those credentials
    /// (basic authentication). The server itself is outside this program.
    /// </summary>
    public static class IPOSMAServiceAccess
    {
        private static string userName = string.Empty;
        private static string password = string.Empty;

        private static string ServiceUrl(string ip, int port, string path)
        {
            return "https://" + ip + ":" + port + "/WebManagement/ws/" + path;
        }

        private static HttpWebRequest Request(string url, string method)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = method;
            request.Headers.Add("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(userName + ":" + password)));
            return request;
        }

        /// <summary>Sends a request; the answer's body, or the error's text when it fails.</summary>
        private static bool Send(HttpWebRequest request, byte[] body, out string response)
        {
            try
            {
                if (body != null)
                {
                    request.ContentLength = body.Length;
                    using (Stream stream = request.GetRequestStream())
                    {
                        stream.Write(body, 0, body.Length);
                    }
                }
                using (WebResponse answer = request.GetResponse())
                using (StreamReader reader = new StreamReader(answer.GetResponseStream()))
                {
                    response = reader.ReadToEnd();
                    return true;
                }
            }
            catch (WebException e)
            {
                response = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Logs in to the central access service at ip:port. iRet is an SMALoginResult: refused
        /// credentials give LOGIN_FAIL with the HTTP status in iErrCode, a refused certificate
        /// CERT_INVALID, a busy server EXCEEDMAX_USER_SESSION, no answer NO_ACCESS.
        /// </summary>
        public static SMAServiceAccessHost Login(string ip, int port, string user, string pwd, out long lastLoginTime, SMALoginType type, bool isRetry)
        {
            userName = user;
            password = pwd;
            lastLoginTime = 0;
            SMAServiceAccessHost host = new SMAServiceAccessHost();
            try
            {
                using (HttpWebResponse answer = (HttpWebResponse)Request(ServiceUrl(ip, port, "login?type=" + type), "GET").GetResponse())
                using (StreamReader reader = new StreamReader(answer.GetResponseStream()))
                {
                    long.TryParse(reader.ReadToEnd().Trim(), out lastLoginTime);
                    host.LastLoginTime = lastLoginTime;
                    host.iRet = (int)SMALoginResult.LOGIN_SUCCESS;
                }
            }
            catch (WebException e)
            {
                HttpWebResponse answer = e.Response as HttpWebResponse;
                host.ErrString = e.Message;
                if (answer != null)
                {
                    host.iErrCode = (int)answer.StatusCode;
                    host.iRet = (int)(answer.StatusCode == HttpStatusCode.ServiceUnavailable ? SMALoginResult.EXCEEDMAX_USER_SESSION : SMALoginResult.LOGIN_FAIL);
                }
                else
                {
                    host.iRet = (int)(e.InnerException is AuthenticationException || e.Status == WebExceptionStatus.TrustFailure ? SMALoginResult.CERT_INVALID : SMALoginResult.NO_ACCESS);
                }
            }
            return host;
        }

        /// <summary>The address of the primary server a system is administered through.</summary>
        public static string GetPrimaryIP(WISystems unit)
        {
            return (unit.Parent ?? unit).EndPoint.Address.ToString();
        }

        /// <summary>Tells the user when the account last logged in.</summary>
        public static void ShowLoginHistoryDialog(SMAServiceAccessHost host)
        {
            if (host.LastLoginTime > 0)
            {
                MessageBox.Show(DateTimeOffset.FromUnixTimeSeconds(host.LastLoginTime).LocalDateTime.ToString());
            }
        }

        /// <summary>The security settings of a system, read through the central access service; null with host.iErrCode set when they can't be.</summary>
        public static Stream GetSecurityConfig(WISystems unit, string ip, int port, ref SMAServiceAccessHost host)
        {
            try
            {
                using (WebResponse answer = Request(ServiceUrl(ip, port, "security?ipaddress=" + unit.PrivateIP), "GET").GetResponse())
                {
                    MemoryStream settings = new MemoryStream();
                    answer.GetResponseStream().CopyTo(settings);
                    settings.Position = 0;
                    return settings;
                }
            }
            catch (WebException e)
            {
                HttpWebResponse answer = e.Response as HttpWebResponse;
                host.iErrCode = answer == null ? 0 : (int)answer.StatusCode;
                host.ErrString = e.Message;
                return null;
            }
        }

        public static bool SendConfigFilesThroughSMA(string url, MemoryStream files, string fileName, out string errorMessage, out string response)
        {
            HttpWebRequest request = Request(url, "POST");
            request.ContentType = "application/zip";
            request.Headers.Add("Content-Disposition", "attachment; filename=" + fileName);
            bool sent = Send(request, files.ToArray(), out response);
            errorMessage = sent ? string.Empty : response;
            return sent;
        }

        public static bool UploadPLDSLicenseFilesThroughSMA(string url, string fileName, out string response)
        {
            HttpWebRequest request = Request(url, "POST");
            request.ContentType = "application/octet-stream";
            return Send(request, File.ReadAllBytes(fileName), out response);
        }

        public static bool DeletePLDSLicenseFilesThroughSMA(string url, out string response)
        {
            return Send(Request(url, "DELETE"), null, out response);
        }

        /// <summary>The error detail of a failed save's status node.</summary>
        public static string getSMASaveErrorMessage(XmlNode node)
        {
            XmlNode error = node.SelectSingleNode("ConfigStatus/error");
            return error == null ? string.Empty : error.InnerText;
        }
    }
}
