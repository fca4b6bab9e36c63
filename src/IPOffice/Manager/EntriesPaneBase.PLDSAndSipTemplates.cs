/*
 * Handles PLDS license files and SIP trunk templates for the entries pane. Uploading and deleting
 * licenses each take one of two routes. When central access is on and supported, they log in
 * through IPOSMAServiceAccess and send the request via the SMA server. Otherwise they call the
 * system's own HTTPS licenses web service on port 8443 with Basic authentication. Both routes pass
 * the XML reply to a matching Process...Response method, which reads the status attribute and maps
 * any error_code to a localised message through getErrorMessageForLicenseWebServiceErrorCode. The
 * SIP handlers clone line records and pass them to template dialogs, or write the selected record
 * out as a binary or XML template file.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.SecurityManager;
using Galdevia.IPOffice.SecurityManager.DataServices;
using UpgdWiz;

namespace Galdevia.IPOffice.Manager
{
    public partial class EntriesPaneBase : UserControl
    {
        #region PLDS Support
        #region UploadPLDSFileToSystem

        /// <summary>
        /// Sends the PLDS license file at Filename to pbx and reports the outcome only through
        /// message boxes and trace output; nothing is returned. The version gate reads
        /// this._mySystem.Version9p1AndHigher rather than a property of pbx, so the pane's own
        /// system decides whether anything is sent.
        /// </summary>
        public void UploadPLDSFileToSystem(WISystems pbx, string Filename)
        {
            if (!this._mySystem.Version9p1AndHigher)
            {  //not supported
                return;
            }

            // The central route is taken only when MainForm.Instance exists and both
            // UseCentralAccess and CurrentSystemSupportsCentralAccess are true; any other
            // combination falls to the direct HTTPS request below.
            if (MainForm.Instance != null && MainForm.Instance.UseCentralAccess && MainForm.Instance.CurrentSystemSupportsCentralAccess)
            {
                string smaPrimaryIP = IPOSMAServiceAccess.GetPrimaryIP(pbx);
                string loggedInUserName = MainForm._appData.LastLoggedinUser;
                string password = MainForm.Instance.GetPrimaryUserPassword();
                long LoginTimeStamp = -1;
                // A fresh login is made for each upload, using the last logged-in user name and
                // the primary user password.
                SMAServiceAccessHost hostData = IPOSMAServiceAccess.Login(smaPrimaryIP, MainForm._appData.SECentralAccessPort, loggedInUserName, password, out LoginTimeStamp, SMALoginType.LAR, true);
                
                // An iRet of 1 is the only value treated as a successful login; every other value
                // goes to ShowSMALoginError, which shows a box only for 0, -1 and -2.
                if (hostData.iRet == 1)
                {
                    string smaLicenseUrl = "https://" + smaPrimaryIP + ":" + MainForm._appData.SECentralAccessPort + "/WebManagement/ws/admin/licenses?plds=true" + "&ipaddress=" + pbx.PrivateIP.ToString();
                    string smaResponseString;
                    IPOSMAServiceAccess.UploadPLDSLicenseFilesThroughSMA(smaLicenseUrl, Filename, out smaResponseString);
                    // The SMA reply goes through the same XML parser as the direct route, so both
                    // routes report success and errors the same way.
                    ProcessPLDSUploadRequestResponse(smaResponseString);
                }
                else
                {
                    ShowSMALoginError(hostData.iRet, hostData.iErrCode, hostData.ErrString);
                }
            }
            else
            {
                // The direct route targets the system's own endpoint on fixed port 8443 with
                // plds=true. Any exception below, including a missing file, lands in the catch,
                // but only web errors produce a message box.
                try
                {
                    // Specify the URL to receive the request.
                    string licenseUrl = "https://" + pbx.EndPoint.Address + ":" + "8443/ws/admin/licenses?plds=true";

                    // Configure the ServerCertificateValidationCallback delegate to 
                    // use the MyRemoteCertificateValidationCallback method.
                    System.Net.ServicePointManager.ServerCertificateValidationCallback += new System.Net.Security.RemoteCertificateValidationCallback(MainForm.Instance.ValidateServerCertificate);

                    // Create a new request to the above URL.
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(licenseUrl);

                    // Get the authorization details
                    request.Credentials = CredentialCache.DefaultCredentials;
                    // Setting WebRequest.DefaultWebProxy to null is process-wide: this request and
                    // every later WebRequest in the application go without the default proxy.
                    WebRequest.DefaultWebProxy = null;
                    request.Proxy = WebRequest.DefaultWebProxy;

                    // HTTP method -  Upload
                    // POST method needs MIME
                    request.Method = "POST";
                    // 30000 ms gives a 30-second limit for GetRequestStream and GetResponse.
                    request.Timeout = 30000;
                    // Buffering the whole body with chunking off lets the request send a
                    // Content-Length once the stream is closed, instead of using chunked transfer.
                    request.AllowWriteStreamBuffering = true;
                    request.SendChunked = false;

                    // Get the stream containing all the information.
                    request.ContentType = "multipart/form-data";
                    // The new collection replaces request.Headers as a whole, so it carries only
                    // the two headers added here; KeepAlive and UserAgent are set afterwards
                    // through their own properties.
                    WebHeaderCollection myWebHeaderCollection = new WebHeaderCollection();

                    //For Basic Authentication put user name password 
                    string userName = pbx.UserName + ":" + pbx.Password;

                    // Basic authentication Base64-encodes the UTF-8 bytes of "user:password" taken
                    // from pbx; for example, user u with password p gives "u:p", which is sent as
                    // "Basic dTpw".
                    myWebHeaderCollection.Add("Authorization", "Basic " + Convert.ToBase64String(new System.Text.UTF8Encoding().GetBytes(userName)));
                    myWebHeaderCollection.Add("X-User-Client", "Galdevia-WebAdmin");
                    request.Headers = myWebHeaderCollection;
                    request.KeepAlive = true;
                    request.UserAgent = "IPOMMManager/";
                    // The request stream is obtained before the file is opened; after this call
                    // the method, headers and other request properties can no longer be changed.
                    Stream postStream = request.GetRequestStream();



                    // Insert data into the Stream.
                    FileStream fs = new FileStream(Filename, FileMode.Open, FileAccess.Read);
                    // The file is copied in 1024-byte blocks and only rdCount bytes of each block
                    // are written, so a 2500-byte file goes out as 1024, 1024 and 452 bytes.
                    byte[] data = new byte[1024];
                    Int32 rdCount = 0;
                    while ((rdCount = fs.Read(data, 0, 1024)) > 0)
                    {
                        postStream.Write(data, 0, rdCount);
                    }
                    // Closing the request stream completes the buffered body, which has to happen
                    // before GetResponse sends it.
                    postStream.Close();
                    fs.Close();
                    // Get the response, this is the important part.
                    using (HttpWebResponse httpWebResponse = (HttpWebResponse)request.GetResponse())
                    {
                        // Check for the correct response
                        if (httpWebResponse.StatusCode == HttpStatusCode.OK)
                        {
                            // Get the response stream
                            StreamReader responseReader = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.UTF8);

                            // Get the response string.
                            string responseString = responseReader.ReadToEnd();
                            // Only a 200 reply is parsed. HttpWebRequest raises WebException for
                            // error statuses, which the catch below reports, while any other
                            // success status ends here without a message.
                            responseReader.Close();
                            httpWebResponse.Close();
                            ProcessPLDSUploadRequestResponse(responseString);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Every failure is traced with the file name and exception message before any
                    // UI is shown.
                    System.Diagnostics.Trace.Write("Failed to load the file data for " + Filename + ":\n");
                    System.Diagnostics.Trace.Write(ex.Message);

                    // Only a WebException produces a message box. With an HTTP response it shows
                    // the numeric code and description, such as "404 Not Found"; without one it
                    // shows the WebExceptionStatus name, such as Timeout or ConnectFailure.
                    WebException webException = ex as WebException;
                    if (webException != null)
                    {
                        HttpWebResponse res = webException.Response as HttpWebResponse;
                        if (res != null)
                        {
                            if (res.StatusCode != HttpStatusCode.OK)
                            {
                                string Message = String.Format(Properties.Resources.HTTPREQUESTFAILED, ((int)res.StatusCode).ToString() + " " + res.StatusDescription);
                                MessageBox.Show(Message, LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            // Closing the error response releases the connection held by the
                            // exception.
                            res.Close();
                        }
                        else
                        {
                            if (webException.Status != WebExceptionStatus.Success)
                            {
                                string Message = String.Format(Properties.Resources.HTTPREQUESTFAILED, webException.Status.ToString());
                                MessageBox.Show(Message, LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// Maps a license web service error_code to a localised resource string. Calling with no
        /// argument uses 0, which falls to default and yields the general PLDS error; the catch
        /// handlers rely on this. 25102 and every unlisted code give that same general message.
        /// </summary>
        public string getErrorMessageForLicenseWebServiceErrorCode(int WsErrorCode = 0)
        {
            string ErrorMsg;
            switch (WsErrorCode)
            {
                case 25101:
                    ErrorMsg = Properties.Resources.PLDS_FILE_DELETE_FAILURE;
                    break;
                case 25102:
                    ErrorMsg = Properties.Resources.LICENSE_ERROR_PLDS_GENERAL_ERROR;
                    break;
                case 25103:
                    ErrorMsg = Properties.Resources.LICENSE_ERROR_PLDS_FILE_READ_RENAME_FAILED;
                    break;
                case 25104:
                    ErrorMsg = Properties.Resources.LICENSE_ERROR_PLDS_PARSE_ERROR;
                    break;
                case 25105:
                    ErrorMsg = Properties.Resources.LICENSE_ERROR_PLDS_VERIFICATION_FAILED;
                    break;
                case 25106:
                    ErrorMsg = Properties.Resources.LICENSE_ERROR_PLDS_HOST_ID;
                    break;
                case 25107:
                    ErrorMsg = Properties.Resources.LICENSE_ERROR_PLDS_PRODUCT_NAME_ERROR;
                    break;
                case 25108:
                    ErrorMsg = Properties.Resources.LICENSE_ERROR_PLDS_VERSION_UNSUPPORTED;
                    break;
                default:
                    ErrorMsg = Properties.Resources.LICENSE_ERROR_PLDS_GENERAL_ERROR;
                    break;
            }

            return ErrorMsg;
        }

        /// <summary>
        /// Parses an upload reply and shows the result. It expects a response element with a status
        /// attribute; status 1 is success, and any other value must be followed by an error_code
        /// element. A null reply, bad XML, a missing element or attribute, or a non-numeric value
        /// is caught, traced with the raw reply, and shown as the general PLDS error.
        /// </summary>
        private void ProcessPLDSUploadRequestResponse(String responseString)
        {
            try
            {
                // Read the returned string.
                using (var stringReader = new StringReader(responseString))
                using (var reader = new XmlTextReader(stringReader))
                {                    
                    // Turned off to disable the feature causing Security risk - Consider External xml entities
                    reader.XmlResolver = null;
                    // Read positions the reader on the first node; ReadToFollowing then scans
                    // forward to the next response element at any depth.
                    reader.Read();
                    if (reader.ReadToFollowing("response"))
                    {
                        string statusAttribute = reader.GetAttribute("status");
                        if (statusAttribute == null)
                        {
                            throw new XmlException("Missing 'status' attribute");
                        }

                        // Convert.ToInt32 throws FormatException on a non-numeric status, which
                        // the catch turns into the general error.
                        Int32 statusAttributeValue = Convert.ToInt32(statusAttribute);
                        if (statusAttributeValue == 1)
                        {
                            // An optional warning_code after a success shows the
                            // HOSTID_SAMEAS_MACID warning whatever its number. It is still parsed,
                            // so a non-numeric code throws and skips the success boxes.
                            if (reader.ReadToFollowing("warning_code"))
                            {
                                Int32 ErrorCode = Convert.ToInt32(reader.ReadElementContentAsString());

                                MessageBox.Show(Properties.Resources.HOSTID_SAMEAS_MACID, LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                

                            }

                            // Success shows two boxes in order: the PLDS success notice, then the
                            // reminder to reload the configuration.
                            MessageBox.Show(Properties.Resources.LICENSE_SUCCESS_PLDS, LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            MessageBox.Show(Properties.Resources.LICENSE_INFO_RELOAD_CONFIG, LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            // A failed status with no error_code counts as malformed and is
                            // reported through the catch.
                            if (reader.ReadToFollowing("error_code"))
                            {
                                Int32 ErrorCode = Convert.ToInt32(reader.ReadElementContentAsString());
                                MessageBox.Show(getErrorMessageForLicenseWebServiceErrorCode(ErrorCode), LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                throw new XmlException("Missing 'error_code' element");
                            }
                        }
                    }
                    else
                    {
                        throw new XmlException("Missing 'response' element");
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.Write("Invalid Licenses Web Service XML Response for POST request :\n" + responseString + "\nReason:\n");
                System.Diagnostics.Trace.Write(ex.Message);

                MessageBox.Show(getErrorMessageForLicenseWebServiceErrorCode(), LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns true when the HostID text at LAR/License/HostID in the PLDS file exactly matches
        /// the normalised dongle serial number of _mySystem; a missing HostID node returns false.
        /// </summary>
        private bool IsHostIdSame(String selFileFullName)
        {
            XmlDocument myXmlDoc = new XmlDocument();

            // Open the PLDS standalone file for reading.
            XmlTextReader rdrPLDS = new XmlTextReader(selFileFullName);

            // Turned off to disable the feature causing Security risk - Consider External xml entities
            rdrPLDS.XmlResolver = null;
            // Read in the PLDS standalone file into the XML document.
            rdrPLDS.Read();
            // Load the PLDS standalone file into the XmlDocument.
            myXmlDoc.Load(rdrPLDS);

            // Parse out the elements of the PLDS standalone file.
            XmlNode xNode = myXmlDoc.SelectSingleNode("LAR/License/HostID");
            string sHostId = String.Empty;

            // Check for null node.
            if (xNode != null)
            {
                // Confirm that the element name is correct.
                if (xNode.Name == "HostID")
                {
                    sHostId = xNode.FirstChild.Value;
                    String dongleSerialNumber = _mySystem.Network.DongleSerialNumber.Replace("-", "");
                    // Dashes are already gone. A serial not starting with "11" that contains a
                    // space keeps only its second space-separated token, and a 10-character token
                    // gets "11" prefixed: "AB 12345-67890" becomes "AB 1234567890", then
                    // "1234567890", then "111234567890".
                    if (!dongleSerialNumber.StartsWith("11") && dongleSerialNumber.Contains(" "))
                    {
                        dongleSerialNumber = dongleSerialNumber.Split(' ')[1];
                        if (dongleSerialNumber.Length == 10)
                        {
                            dongleSerialNumber = "11" + dongleSerialNumber;
                        }
                    }
                    // The comparison is ordinal and case-sensitive.
                    if (dongleSerialNumber == sHostId)
                    {
                        return true;
                    }
                }
            }

            return false;

        }

        #region DeletePLDSLicensesFromSystem

        /// <summary>
        /// Deletes the PLDS licenses on pbx and returns true only when the web service reports
        /// status 1. As with upload, the gate reads this._mySystem.Version9p1AndHigher and returns
        /// false with no request when it is false. Login failures, web errors and error replies all
        /// return false after their own message boxes.
        /// </summary>
        public bool DeletePLDSLicensesFromSystem(WISystems pbx)
        {
            bool deleteStatus = false;
            if (!this._mySystem.Version9p1AndHigher)
            {  //not supported
                return deleteStatus;

            }

            if (MainForm.Instance.UseCentralAccess && MainForm.Instance.CurrentSystemSupportsCentralAccess)
            {
                //For an SMA managed system get the  SMA server's primary IP address (this is where SMA Service is running)
                string smaPrimaryIP = IPOSMAServiceAccess.GetPrimaryIP(pbx);
                string loggedInUserName = MainForm._appData.LastLoggedinUser;
                string password = MainForm.Instance.GetPrimaryUserPassword();
                long LoginTimeStamp = -1;
                //We need to make a login call every time as the above loginUsername and password is for a correctly logged in user.
                SMAServiceAccessHost hostData = IPOSMAServiceAccess.Login(smaPrimaryIP, MainForm._appData.SECentralAccessPort, loggedInUserName, password, out LoginTimeStamp, SMALoginType.LAR, true);
                
                if (hostData.iRet == 1)
                {
                    // Same SMA URL shape as the upload, including plds=true and the pbx private
                    // IP; the reply string is then handed to ProcessPLDSDeleteRequestResponse.
                    string smaLicenseUrl = "https://" + smaPrimaryIP + ":" + MainForm._appData.SECentralAccessPort + "/WebManagement/ws/admin/licenses?plds=true" + "&ipaddress=" + pbx.PrivateIP.ToString();
                    string smaResponseString;
                    IPOSMAServiceAccess.DeletePLDSLicenseFilesThroughSMA(smaLicenseUrl, out smaResponseString);
                    deleteStatus = ProcessPLDSDeleteRequestResponse(smaResponseString);
                }
                else
                {
                    ShowSMALoginError(hostData.iRet, hostData.iErrCode, hostData.ErrString);
                }
            }
            else
            { 
                // The direct DELETE goes to port 8443 on the system's endpoint with Basic
                // authentication and a 30-second timeout. It sends no body and does not change the
                // proxy setting.
                try
                {
                    // Configure the ServerCertificateValidationCallback delegate to 
                    // use the MyRemoteCertificateValidationCallback method.
                    System.Net.ServicePointManager.ServerCertificateValidationCallback += new System.Net.Security.RemoteCertificateValidationCallback(MainForm.Instance.ValidateServerCertificate);
                
                    // Specify the URL to receive the request.
                    string licenseUrl = "https://" + pbx.EndPoint.Address + ":" + "8443/ws/admin/licenses";

                    // Create a new request to the above URL.
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(licenseUrl);

                    // Put user name password for Basic Authentication
                    WebHeaderCollection myWebHeaderCollection = new WebHeaderCollection();
                    string userName = pbx.UserName + ":" + pbx.Password;
                    myWebHeaderCollection.Add("Authorization", "Basic " + Convert.ToBase64String(new System.Text.UTF8Encoding().GetBytes(userName)));
                    myWebHeaderCollection.Add("X-User-Client", "Galdevia-WebAdmin");
                    request.Headers = myWebHeaderCollection;
                    request.UserAgent = "IPOMMManager/";


                    // HTTP method -  Delete
                    request.Method = "DELETE";
                    request.Timeout = 30000;

                    // deleteStatus becomes true only through a 200 reply whose XML says status 1;
                    // every other path leaves it false.
                    using (HttpWebResponse httpWebResponse = (HttpWebResponse)request.GetResponse())
                    {
                        // Check for the correct response
                        if (httpWebResponse.StatusCode == HttpStatusCode.OK)
                        {
                            // Get the response stream
                            StreamReader responseReader = new StreamReader(httpWebResponse.GetResponseStream(), System.Text.Encoding.UTF8);

                            // Get the response string.
                            string responseString = responseReader.ReadToEnd();
                            responseReader.Close();
                            httpWebResponse.Close();

                            deleteStatus = ProcessPLDSDeleteRequestResponse(responseString);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The error handling matches the upload: trace first, then a box only for a
                    // WebException, showing either the HTTP status or the WebExceptionStatus.
                    System.Diagnostics.Trace.Write("Failed to delete the PLDS license file data:\n");
                    System.Diagnostics.Trace.Write(ex.Message);

                    WebException webException = ex as WebException;
                    if (webException != null)
                    {
                        HttpWebResponse res = webException.Response as HttpWebResponse;
                        if (res != null)
                        {
                            if (res.StatusCode != HttpStatusCode.OK)
                            {
                                string Message = String.Format(Properties.Resources.HTTPREQUESTFAILED, ((int)res.StatusCode).ToString() + " " + res.StatusDescription);
                                MessageBox.Show(Message, LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            res.Close();
                        }
                        else
                        {
                            if (webException.Status != WebExceptionStatus.Success)
                            {
                                string Message = String.Format(Properties.Resources.HTTPREQUESTFAILED, webException.Status.ToString());
                                MessageBox.Show(Message, LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                }
            }
            return deleteStatus;
        }
        #endregion
        /// <summary>
        /// Parses a DELETE reply and returns true on status 1, otherwise false. For a failed status
        /// the error_code message is shown, unless the code equals
        /// WsErrorCode_License_PLDSDeleteFailed, which is skipped without a box. Malformed replies
        /// show the general error. The menu handler then still shows its own delete-failure box, so
        /// the user can see two messages.
        /// </summary>
        private bool ProcessPLDSDeleteRequestResponse(String responseString)
        {
            try
            {
                // Read the returned string.
                using (var stringReader = new StringReader(responseString))
                using (var reader = new XmlTextReader(stringReader))
                {                    
                    // Turned off to disable the feature causing Security risk - Consider External xml entities
                    reader.XmlResolver = null;
                    reader.Read();
                    if (reader.ReadToFollowing("response"))
                    {
                        string statusAttribute = reader.GetAttribute("status");
                        if (statusAttribute == null)
                        {
                            throw new XmlException("Missing 'status' attribute");
                        }

                        Int32 statusAttributeValue = Convert.ToInt32(statusAttribute);
                        if (statusAttributeValue == 1)
                        {
                            // SUCCESS
                            return true;
                        }
                        else
                        {
                            if (reader.ReadToFollowing("error_code"))
                            {
                                // A non-numeric error_code throws here, so the general error is
                                // shown instead.
                                Int32 ErrorCode = Convert.ToInt32(reader.ReadElementContentAsString());
                                // Dont show error for file not found .
                                if (ErrorCode != WsErrorCode_License_PLDSDeleteFailed)
                                {
                                    MessageBox.Show(getErrorMessageForLicenseWebServiceErrorCode(ErrorCode), LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                                }
                            }
                            else
                            {
                                throw new XmlException("Missing 'error_code' element");
                            }
                        }
                    }
                    else
                    {
                        throw new XmlException("Missing 'response' element");
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.Write("Invalid Licenses Web Service XML Response for DELETE request :\n" + responseString + "\nReason:\n");
                System.Diagnostics.Trace.Write(ex.Message);

                MessageBox.Show(getErrorMessageForLicenseWebServiceErrorCode(), LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Reached by every non-success path, including the catch.
            return false;
        }

        /// <summary>
        /// Shows the message for a failed central login. Code 0 gives the login-failure text with
        /// the error code and string filled in, -1 the no-access text, -2 the certificate text; any
        /// other code shows nothing.
        /// </summary>
        private void ShowSMALoginError(int loginRetCode, int errorCode, String errString)
        {
            if (loginRetCode == 0)
            {
                MessageBox.Show(string.Format(Properties.Resources.SMA_LOGIN_FAILURE_MSG, errorCode, errString)
                        , Properties.Resources.SMA_LOGIN_FAILURE_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (loginRetCode == -1)
            {
                MessageBox.Show(Properties.Resources.SMA_CONFIG_NO_ACCESS
                    , Properties.Resources.SMA_CONFIG_ACCESS_CAPTION,
                     MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (loginRetCode == -2)
            {
                MessageBox.Show(Properties.Resources.SMA_CONFIG_CERT_ERR
                    , Properties.Resources.SMA_CONFIG_CERT_CAPTION,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
        #region ListView Base Events

        /// <summary>
        /// Handles the menu command that removes PLDS licenses from the system open in the standard
        /// view. Nothing happens when there is no current system, when its WISystem is not a
        /// WISystems, or when Version42AndHigher is false. Systems with Version9p1AndHigher use the
        /// web service route; others go through a FileView. The result decides between success plus
        /// reload reminder and a failure box.
        /// </summary>
        public void
        deleteLicenseFromIPOfficetoolStripMenuItem_Click(object sender, EventArgs e)
        {
            ManagedCfgSystem system = null;


            // get a handle to the current system
            if (MainForm.Instance.StandardView != null)
            {
                // CurrentSystem returns null when offline, so PbxType stays null and the handler
                // returns below.
                system = MainForm.Instance.StandardView.CurrentSystem();
            }

            WISystems PbxType = null;
            if (system != null)
            {   // will be non-null if we are online
                PbxType = system.WISystem as WISystems;
                if (PbxType == null || !PbxType.Version42AndHigher)// If a PLDS License is not applied on a system, or the system has a release lower than 4.2
                    return;     // then don't try to delete PLDS licenses
            }

            // Also covers a null StandardView, where system is never assigned.
            if (PbxType == null)
                return;

            // And try to load file handling only PLDS licenses
            bool result = false;
            if (PbxType.Version9p1AndHigher)
            {
                result = DeletePLDSLicensesFromSystem(PbxType);
            }
            else
            {
                // The view is built on MainForm.GetDummySystem(); pbx reaches it only through
                // SetLoggedInUserForFileUpload, which is called before DeletePLDSLicenses.
                FileView fView = new FileView(MainForm.GetDummySystem(), MainForm._appData, true);
                fView.SetLoggedInUserForFileUpload(PbxType);
                result = fView.DeletePLDSLicenses();
            }

            if (result != false)
            {

                MessageBox.Show(Properties.Resources.PLDS_FILE_DELETE_SUCCESS, LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                MessageBox.Show(Properties.Resources.LICENSE_INFO_RELOAD_CONFIG, LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // On the web route, this box can follow an error box already shown while parsing
                // the reply.
                MessageBox.Show(Properties.Resources.PLDS_FILE_DELETE_FAILURE, LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region SIP Trunk Template
        /// <summary>
        /// Builds a SIP trunk template from the selected line. The first dialog edits a Clone() of
        /// the selected record, not the list item itself. On OK, the export dialog gets clones of
        /// every SIP line in the current system plus the dialog's TemplateLine. Success is
        /// confirmed only if that second dialog also returns OK.
        /// </summary>
        private void generateSIPTrunkTemplateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ManagedCfgLine clonedItem = (ManagedCfgLine)GetSelectedItem().Clone();
            
            SIPTrunkTemplate templateForm = new SIPTrunkTemplate(clonedItem);

            if (templateForm.ShowDialog() == DialogResult.OK)
            {
                //After settings are are completed will launch export template 
                ImportExportSETemplateDlg pTemplateForm = new ImportExportSETemplateDlg(SETemplateMode.SIP, SETemplateOperation.Export, GetClonnedSIPLines(), null, templateForm.TemplateLine, null);

                
                if (pTemplateForm.ShowDialog() == DialogResult.OK)
                {
                    UpgradeWiz.ShowMessageBox(this, Properties.Resources.TEMPLATE_SIP_TEMPLATE_CREATE_SUCCESS, Properties.Resources.TEMPLATE_MSG_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Forwards to newSIPTrunkFromTemplate_Click with the same sender and arguments, so both
        /// menu entries behave alike.
        /// </summary>
        private void newFromTemplateXML_Click(object sender, EventArgs e)
        {
            newSIPTrunkFromTemplate_Click(sender, e);
        }

        /// <summary>
        /// Returns Clone() copies of the current system's lines whose line_type is SIP, in the
        /// order Lines() yields them; the list is empty when there are none.
        /// </summary>
        private ArrayList GetClonnedSIPLines()
        {
            ArrayList clonnedLineList = new ArrayList();
            foreach (ManagedCfgLine line in MainForm.Instance.CurrentSystem.Lines())
            {
                if (line.line_type.line_type == LineTypeInfo.SIP)
                {
                    ManagedRecord cloneLine = (ManagedRecord)line.Clone();
                    clonnedLineList.Add(cloneLine);
                }
            }
            return clonnedLineList;
        }
        ///========================================
        ///Export Template
        ///========================================
        private void ExportAsTemplatetoolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports the selected record as a template file. Any exception in the handler, from
            // the dialogs or the XML writing, ends in the export error box.
            try
            {
                // Export runs only with a list selection and a non-null GetSelectedItem. The
                // extension and record type then come from _mgrTreeView's selected item, while the
                // line written as XML comes from GetSelectedItem.
                bool itemSelected = lvEntries.SelectedItems.Count > 0; //Select any entry in the list

                if (itemSelected && GetSelectedItem() != null) // then only the Entries item for this Page view will be enabled for context menu in entries list
                {
                    //Append extension on file name
                    string strExtension = string.Empty;
                    //Regurn extension for all comon type file. For selected line extension will be rewrite on SIP extension if only selected record is line and it has type SIP
                    ManagedRecord.ManagedRecordType recordType = _mgrTreeView.GetSelectedItem().Type;
                    // GetTemplateExtFromRecord supplies the binary template extension for the
                    // record type; an empty result makes the binary branch write nothing and show
                    // nothing.
                    strExtension = GetTemplateExtFromRecord(recordType);

                    SaveFileDialog pDlg = new SaveFileDialog();
                    pDlg.RestoreDirectory = true;
                    // The start folder is WorkingDirectory plus manager_files\template, adding the
                    // backslash if missing, so "C:\Work" becomes "C:\Work\manager_files\template".
                    // The folder is created when absent so the dialog can open there.
                    string pathName = MainForm._appData.WorkingDirectory;
                    if(!pathName.EndsWith("\\"))
                    {
                        pathName += "\\";
                    }
                    pathName += @"manager_files\template";
                    
                    DirectoryInfo DirectoryName = new DirectoryInfo(pathName);
                    if(!DirectoryName.Exists)
                    {
                        DirectoryName.Create();
                    }    
                    pDlg.InitialDirectory = pathName;
                    //'Export as Template' file format for line changed from .bin to .xml
                    string tempExt = string.Empty;
                    tempExt = @".xml";
                    // The filter format is "description (*ext)|*ext". Non-SIP records get only
                    // this one entry, so their FilterIndex is 1.
                    pDlg.Filter = LocalisedString.GetString("BEM_TEMPLATE_FILES") + " (*" + strExtension + ")|*" + strExtension;
                    // add "XML" file format if selected record is a Line
                    ManagedRecord recordSelected = _mgrTreeView.GetSelectedItem();
                    if (recordSelected.Type == ManagedRecord.ManagedRecordType.Line)
                    {
                        ManagedCfgLine line = recordSelected as ManagedCfgLine;
                        // SIP lines get two entries with .xml listed first, but for Lines the
                        // index chosen in the dialog is later replaced by the file name's ending.
                        if (line.line_type.line_type == LineTypeInfo.SIP)
                        {
                            pDlg.Filter = LocalisedString.GetString("BEM_TEMPLATE_FILES") + " (*" + tempExt + ")|*" + tempExt + "|" +
                                        LocalisedString.GetString("BEM_TEMPLATE_FILES") + " (*" + strExtension + ")|*" + strExtension + "";
                        }
                    }
                    DialogResult ret = pDlg.ShowDialog();
                    String SaveAsFilename = pDlg.FileName;
                    if (ret == DialogResult.OK)
                    {
                        //If first item was selected and previously saved file name ends with xml. Note this is for Line. In any other case apply .bin as template format
                        if (recordSelected.Type == ManagedRecord.ManagedRecordType.Line)
                            pDlg.FilterIndex = SaveAsFilename.EndsWith("xml", true, null) ? 2 : 1;
                        // For Lines the index was just reset: a name ending in "xml", in any case,
                        // gives 2 and the XML writer, so "trunk.XML" goes to SIPToXML; any other
                        // name gives 1 and the binary copy. Other record types keep the dialog's
                        // own index.
                        if (pDlg.FilterIndex == 1)
                        {
                            if (!string.IsNullOrEmpty(strExtension))
                            {
                                try
                                {
                                    if (SaveAsFilename != String.Empty)
                                    {
                                        // First get the generated file
                                        Stream data = _mgrTreeView.GetSelectedItem().GetAsStream();

                                        //// Create the filestream for writing
                                        FileStream fs = new FileStream(SaveAsFilename, FileMode.Create, FileAccess.Write);

                                        //// Write the file contents out to the file
                                        byte[] buffer = new byte[1024];
                                        int bytesRead = 0;
                                        // The record's stream is copied in 1024-byte blocks into a
                                        // file that FileMode.Create makes new or truncates; only
                                        // bytesRead bytes of each block are written.
                                        while ((bytesRead = data.Read(buffer, 0, 1024)) > 0)
                                        {
                                            fs.Write(buffer, 0, bytesRead);
                                        }

                                        // Close the streams now they are finished with
                                        data.Close();
                                        fs.Close();
                                        // SendTemplateFile gets the path only after the file is
                                        // fully written and both streams are closed.
                                        MainForm.Instance.SendTemplateFile(SaveAsFilename);
                                    }
                                }
                                catch
                                {
                                    // Errors in the binary write are reported here rather than by
                                    // the outer catch.
                                    MessageBox.Show(LocalisedString.GetString("BEM_EXPORT_TEMPLATE_ERROR"), LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                        }

                        //If .xml has been selected (Only for SIP Line)
                        else if (pDlg.FilterIndex == 2)
                        {
                            if (SaveAsFilename != String.Empty)
                            {
                                bool bSave = true;
                                if (File.Exists(SaveAsFilename) && DialogResult.No == UpgradeWiz.ShowMessageBox(this, Properties.Resources.TEMPLATE_EXISTS_WARNING, Properties.Resources.TEMPLATE_MSG_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                                {
                                    bSave = false;
                                }
                                // On Version8AndHigher systems that are not a partner system, and
                                // with bSave true, ImportExportMessageBox is shown modally before
                                // the XML is written; it is told whether the system has
                                // Version9p1AndHigher.
                                if (bSave && MainForm.Instance.CurrentSystem.Version8AndHigher && !ManagedCfgSystem.PartnerSystem)
                                {
                                    ImportExportMessageBox _import_export_message_box = new ImportExportMessageBox(MainForm.Instance.CurrentSystem.Version9p1AndHigher);
                                    _import_export_message_box.ShowDialog();
                                }

                                // The XML is written from a Clone() of the selected line, and the
                                // finished file is then passed to SendTemplateFile.
                                ManagedCfgLine selectedLine = (ManagedCfgLine)GetSelectedItem().Clone();

                                SIPToXML(SaveAsFilename, selectedLine);
                                MainForm.Instance.SendTemplateFile(SaveAsFilename);
                            }
                        }
                        else
                        {
                            // Reached only for a filter index other than 1 or 2.
                            MessageBox.Show(LocalisedString.GetString("BEM_INVALID_TEMPLATE"), LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                }
            }
            catch
            {
                MessageBox.Show(LocalisedString.GetString("BEM_EXPORT_TEMPLATE_ERROR"), LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
