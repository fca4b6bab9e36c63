using System;
using System.IO;
using System.Security.Authentication;
using System.Text;
using UpgdWiz;

namespace Galdevia.IPOffice.SecurityManager.DataServices
{
    /// <summary>
    /// A logged-in session with one of a unit's services over SslTcpClient: the login, the unit
    /// commands, and the last error.
    /// </summary>
    public class IPOServiceAccess : IDisposable
    {
        /// <summary>
        /// Unit commands of the configuration service.
        /// </summary>
        public enum eConfigurationAdminMsgID : byte
        {
            MERGE_CONFIG = 1,
            REBOOT,
            TIMED_REBOOT,
            REBOOT_WHEN_FREE
        }

        public const string NoErrorString = "";

        protected const byte LoginMessage = 1, ReadMessage = 2, WriteMessage = 3, AdminMessage = 4;

        private SslTcpClient connection;
        private string lastError = NoErrorString;
        protected long rights;

        public ServiceResult Result { get; private set; }

        /// <summary>
        /// -1 while the session has no error.
        /// </summary>
        public int LastErrorCode { get; private set; } = -1;

        public bool IsIPOServiceAccessDisposed { get; private set; }

        /// <summary>
        /// Connects access to the unit's service and logs in with the unit's credentials. An
        /// answer is: status, cause, 8-byte data, 8-byte rights, then the cause's text.
        /// </summary>
        protected static ServiceAccessHost Login(IPOServiceAccess access, WISystems unit, bool secure, byte service)
        {
            ServiceAccessHost host = new ServiceAccessHost();
            try
            {
                access.connection = new SslTcpClient(unit.EndPoint, secure);
            }
            catch (AuthenticationException e)
            {
                host.iRet = -1;
                host.CertificateError = e.Message;
                return host;
            }
            catch (Exception)
            {
                host.iRet = -2;
                return host;
            }
            byte[] credentials = Encoding.UTF8.GetBytes(unit.UserName + "\0" + unit.Password);
            byte[] request = new byte[2 + credentials.Length];
            request[0] = service;
            request[1] = (byte)SslTcpClient.InitialInstallationMode;
            credentials.CopyTo(request, 2);
            byte[] answer = access.Send(LoginMessage, request);
            if (answer == null || answer.Length < 18)
            {
                host.iRet = -2;
                return host;
            }
            access.Result = new ServiceResult
            {
                Status = (eStatus)answer[0],
                Cause = (eCause)answer[1],
                Data = BitConverter.ToInt64(answer, 2),
                CauseDescription = Encoding.UTF8.GetString(answer, 18, answer.Length - 18)
            };
            access.rights = BitConverter.ToInt64(answer, 10);
            host.ServiceAccess = access;
            return host;
        }

        /// <summary>
        /// Sends a message; null, with the error kept, when the connection fails.
        /// </summary>
        protected byte[] Send(byte messageId, byte[] data)
        {
            try
            {
                return connection.Exchange(messageId, data);
            }
            catch (Exception e)
            {
                SetError(0, e.Message);
                return null;
            }
        }

        /// <summary>
        /// Sends a request whose answer is a status byte, then data; true when the status is
        /// success, else the data is the error's text.
        /// </summary>
        protected bool Request(byte messageId, byte[] data, out byte[] reply)
        {
            byte[] answer = Send(messageId, data);
            reply = new byte[0];
            if (answer == null || answer.Length == 0)
                return false;
            reply = new byte[answer.Length - 1];
            Array.Copy(answer, 1, reply, 0, reply.Length);
            if (answer[0] != (byte)eStatus.Success)
            {
                SetError(answer[0], Encoding.UTF8.GetString(reply));
                return false;
            }
            return true;
        }

        private void SetError(int code, string text)
        {
            LastErrorCode = code;
            lastError = text;
        }

        public string GetLastError()
        {
            return lastError;
        }

        /// <summary>
        /// Sends a unit command with the first length bytes of requestData.
        /// </summary>
        public bool SwitchCommand(eConfigurationAdminMsgID command, int length, ref byte[] requestData, out byte[] replyData)
        {
            byte[] request = new byte[1 + length];
            request[0] = (byte)command;
            Array.Copy(requestData, 0, request, 1, length);
            return Request(AdminMessage, request, out replyData);
        }

        public void Dispose()
        {
            if (connection != null)
                connection.Dispose();
            IsIPOServiceAccessDisposed = true;
        }
    }
}
