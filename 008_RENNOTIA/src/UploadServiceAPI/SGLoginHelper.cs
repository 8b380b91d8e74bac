/*
 * Talks to a server's connectsg endpoint by POSTing small JSON bodies whose action is login, check
 * or logout, and turns the replies and HTTP failures into return values or exceptions. Each public
 * call first rebuilds SG_LOGIN_URL from the base URL it is given, so the field only reflects the
 * latest call, and clears LastError; LoginSG and DisconnectSG also clear SGVersion and
 * ConnectedUsername. A failure throws an Exception whose message is one of the ErrorMessages
 * strings, while the full message chain and stack trace are left in LastError for the caller to
 * read afterwards. Replies come either as a JSON object or in an older plain-text form, and
 * ParseJson decides which branch reads them. ConnectResult carries the outcome of a cookie check.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RENNOTIA.UploadServiceAPI.Properties;

using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Security.Authentication;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Script.Serialization;

namespace RENNOTIA.UploadServiceAPI
{
    [ComVisible(true)]
    [Guid("086f61e3-71d6-4b80-aef9-60ff1a2fe78e")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(ISGLoginHelper))]
    public class SGLoginHelper : ISGLoginHelper
    {
        /// <summary>
        /// Detailed text of the last failure, set just before a method throws; the thrown exception
        /// itself only carries a short resource message.
        /// </summary>
        public string LastError { get; set; }
        public string SGVersion { get; set; }
        public string ConnectedUsername { get; set; }

        public string SG_LOGIN_URL = "";
        /// <summary>
        /// Timeout in milliseconds passed to SGUploadManager.CreateRequest for every request this
        /// class sends.
        /// </summary>
        public int LOGIN_TIMEOUT;

        public SGLoginHelper()
        {
            int timeOut;
            // A missing LoginTimeout setting becomes "0", which parses, so it and any negative
            // value give int.MaxValue (effectively no limit); only text that is not an integer
            // gives 20000. Example: "abc" gives 20000, "-5" gives int.MaxValue, "15000" gives
            // 15000.
            if (int.TryParse(ConfigurationManager.AppSettings["LoginTimeout"]?.ToString() ?? "0", out timeOut))
                this.LOGIN_TIMEOUT = timeOut > 0 ? timeOut : int.MaxValue;
            else
                this.LOGIN_TIMEOUT = 20000;
        }

        /// <summary>
        /// Returns the session cookie on success. Three outcomes lead to an exception. A transport
        /// or HTTP failure is mapped in the catch blocks. A JSON "unauthorized" reply throws the
        /// message chosen for its resultMessageCode. Any other reply without a cookie throws
        /// ErrorMessages.General.
        /// </summary>
        public string LoginSG(string username, string password, string loginUrl)
        {
            this.LastError = null;
            this.SGVersion = null;
            this.ConnectedUsername = null;
            this.SG_LOGIN_URL = loginUrl + "/connectsg";

            bool gotUnauthorized = false;
            // Replaced only when the JSON reply says "unauthorized"; it is thrown after the try
            // block, once the response has been closed.
            string messageForUnauthorized = ErrorMessages.Credentials; //Default message if we cannot determine the login error

            HttpWebRequest httpRequest = null;
            HttpWebResponse httpResponse = null;

            try
            {
                //Prepare SGLogin POST request
                string loginString = new JavaScriptSerializer().Serialize(new { action = "login", cookie = "", username = username, password = password, option = "" });
                httpRequest = SGUploadManager.CreateRequest(this.SG_LOGIN_URL, LOGIN_TIMEOUT, "POST");
                httpRequest.ContentType = "application/json";
                // Also sends the Windows credentials of the current process, in case the endpoint
                // asks for integrated authentication in addition to the JSON username and
                // password.
                httpRequest.UseDefaultCredentials = true;
                httpRequest.Credentials = CredentialCache.DefaultCredentials;

                //Write POST parameters
                using (var streamWriter = new StreamWriter(httpRequest.GetRequestStream()))
                {
                    streamWriter.Write(loginString);
                    streamWriter.Flush();
                    streamWriter.Close();
                }

                //Create a cookies container to store response cookie
                httpRequest.CookieContainer = new CookieContainer();
                var cookies = httpRequest.CookieContainer;

                //Send POST request
                httpResponse = (HttpWebResponse)httpRequest.GetResponse();

                //Read response
                string responseText = "";
                JObject loginJson = null;
                using (var streamReader = new System.IO.StreamReader(httpResponse.GetResponseStream(), Encoding.UTF8))
                {
                    responseText = streamReader.ReadToEnd();

                    // Non-JSON text makes ParseJson return null, which sends the reply down the
                    // legacy branch below.
                    if (responseText == null)
                        responseText = "";
                    else
                        loginJson = ParseJson(responseText);
                }

                if (loginJson == null) //Legacy response
                {
                    // Legacy replies are scanned as text for key=value pairs ended by ';' or a
                    // space; for example "version=3.1; connectedusername=bob" gives SGVersion
                    // "3.1" and ConnectedUsername "bob".
                    Match m = Regex.Match(responseText, @"version[=]([^; ]+)");
                    if (m.Success)
                        this.SGVersion = m.Groups[1].Value;

                    m = Regex.Match(responseText, @"connectedusername[=]([^; ]+)", RegexOptions.IgnoreCase);
                    if (m.Success)
                        this.ConnectedUsername = m.Groups[1].Value;


                    //Get cookie
                    m = Regex.Match(httpResponse.Headers["Set-Cookie"], "(SGAuth=[^ ;]+)");
                    if (m.Success)
                    {
                        return m.Groups[1].Value;
                    }
                }
                else //New response
                {
                    // Only records the refusal here; the exception is raised after the finally
                    // block has closed the response.
                    if (loginJson["result"].ToString() == "unauthorized")
                    {
                        gotUnauthorized = true;
                        messageForUnauthorized = GetMessageForUnauthorized(loginJson["resultMessageCode"].ToString());
                    }

                    // A success result still fails the login if responseCookie is empty, ending in
                    // ErrorMessages.General.
                    if (loginJson["result"].ToString() == "success" && !string.IsNullOrEmpty( loginJson["responseCookie"].ToString()))
                    {
                        this.SGVersion = loginJson["serverVersion"].ToString();
                        // The username is kept only when the isAnonymous token's text is exactly
                        // "false"; otherwise ConnectedUsername stays null.
                        this.ConnectedUsername = loginJson["isAnonymous"].ToString() == "false" ? loginJson["username"].ToString() : null;
                        return loginJson["responseCookie"].ToString();
                    }
                }
            }
            catch (WebException webex)
            {
                // An AuthenticationException inside the WebException comes from the secure-channel
                // handshake, not from the credentials, so it gets its own message.
                if (webex.InnerException != null && webex.InnerException.GetType() == typeof(AuthenticationException))
                {
                    this.LastError = ParseException(webex);
                    throw new Exception(ErrorMessages.Authentication);
                }

                // webex.Response is null when no HTTP reply arrived (DNS, timeout, refused
                // connection), leaving statusCode 0 and so the Connection message.
                HttpWebResponse httpResponseSt = (HttpWebResponse)webex.Response;
                int statusCode = 0;
                if (httpResponseSt != null)
                    statusCode = (int)httpResponseSt.StatusCode;

                this.LastError = ParseException(webex);
                // 401 and 530 are both treated as rejected credentials; every other status,
                // including 0, counts as a connection problem.
                if (statusCode == 530 || statusCode == 401)
                {
                    throw new Exception(ErrorMessages.Credentials);
                }
                else
                {
                    throw new Exception(ErrorMessages.Connection);
                }
            }
            catch (Exception ex)
            {
                this.LastError = ParseException(ex);
                throw new Exception(ErrorMessages.General);
            }
            finally
            {
                if (httpResponse != null)
                {
                    httpResponse.Close();
                }
            }

            if (gotUnauthorized)
                throw new Exception(messageForUnauthorized);

            throw new Exception(ErrorMessages.General);
        }

        public void LoginSGWinAuth(string loginUrl)
        {
            throw new Exception("Not implemented");
        }

        /// <summary>
        /// Asks the server whether a cookie from LoginSG is still usable for upload. The result
        /// starts as Valid and is downgraded from the reply; an empty reply throws "Bad Response
        /// Text", which ends as ErrorMessages.General.
        /// </summary>
        public ConnectResult CheckCookie(string cookie, string loginUrl)
        {
            this.LastError = null;
            this.SG_LOGIN_URL = loginUrl + "/connectsg?checkforupload=1";

            HttpWebRequest httpRequest = null;
            HttpWebResponse httpResponse = null;

            try
            {
                //Prepare checkforupload POST request
                string checkString = new JavaScriptSerializer().Serialize(new { action = "check", cookie = cookie, username = "", password = "", option = "" });
                httpRequest = SGUploadManager.CreateRequest(this.SG_LOGIN_URL, LOGIN_TIMEOUT, "POST");
                httpRequest.ContentType = "application/json";

                using (var streamWriter = new StreamWriter(httpRequest.GetRequestStream()))
                {
                    streamWriter.Write(checkString);
                    streamWriter.Flush();
                    streamWriter.Close();
                }

                //Set cookie
                if (!string.IsNullOrEmpty(cookie))
                    httpRequest.Headers.Add(HttpRequestHeader.Cookie, cookie);

                //Send POST request
                httpResponse = (HttpWebResponse)httpRequest.GetResponse();

                //Read response
                String responseText = "";
                JObject checkResponseJson = null;
                using (var streamReader = new System.IO.StreamReader(
                                                        httpResponse.GetResponseStream(),
                                                        Encoding.Default))
                {
                    responseText = streamReader.ReadToEnd();
                    if (responseText == null)
                        responseText = "";
                    else
                        checkResponseJson = ParseJson(responseText);
                }
                if (responseText == "")
                    throw new Exception("Bad Response Text");

                // Username, UserSiteName and TargetSiteName come only from a JSON reply; a
                // plain-text reply leaves all three null.
                ConnectResult result = new ConnectResult(CookieValidationEnum.Valid, checkResponseJson != null ? checkResponseJson["username"]?.ToString() : null, checkResponseJson?["userSiteName"]?.ToString(), checkResponseJson?["targetSiteName"]?.ToString());
                if (checkResponseJson == null)
                {
                    // Plain-text replies are compared case-insensitively with "false" and with the
                    // lowered enum names; for example "UPLOADNOTAVAILABLE" gives
                    // UploadNotAvailable, and any unrecognised text keeps Valid.
                    if (responseText.ToLower() == "false")
                    {
                        result.CookieValidation = CookieValidationEnum.NotValid;
                    }
                    else if (responseText.ToLower() == CookieValidationEnum.UploadNotAvailable.ToString().ToLower())
                    {
                        result.CookieValidation = CookieValidationEnum.UploadNotAvailable;
                    }
                    else if (responseText.ToLower() == CookieValidationEnum.UploadNotAvailableWrongSiteForUser.ToString().ToLower())
                    {
                        result.CookieValidation = CookieValidationEnum.UploadNotAvailableWrongSiteForUser;
                    }
                }
                else
                {
                    // In a JSON reply, a result other than "success" or one of the two enum names,
                    // case-insensitively, is treated as NotValid.
                    if (checkResponseJson["result"].ToString().ToLower() == CookieValidationEnum.UploadNotAvailableWrongSiteForUser.ToString().ToLower())
                    {
                        result.CookieValidation = CookieValidationEnum.UploadNotAvailableWrongSiteForUser;
                    }
                    else if (checkResponseJson["result"].ToString().ToLower() == CookieValidationEnum.UploadNotAvailable.ToString().ToLower())
                    {
                        result.CookieValidation = CookieValidationEnum.UploadNotAvailable;
                    }
                    else if (checkResponseJson["result"].ToString().ToLower() != "success")
                    {
                        result.CookieValidation = CookieValidationEnum.NotValid;
                    }
                }
                return result;
            }
            catch (WebException webex)
            {
                HttpWebResponse httpResponseSt = (HttpWebResponse)webex.Response;

                int statusCode = 0;
                if (httpResponseSt != null)
                    statusCode = (int)httpResponseSt.StatusCode;

                this.LastError = ParseException(webex);
                if (statusCode == 530 || statusCode == 401)
                {
                    throw new Exception(ErrorMessages.Credentials);
                }
                else
                {
                    throw new Exception(ErrorMessages.Connection);
                }
            }
            catch (Exception ex)
            {
                this.LastError = ParseException(ex);
                throw new Exception(ErrorMessages.General);
            }
            finally
            {
                if (httpResponse != null)
                {
                    httpResponse.Close();
                }
            }
        }

        /// <summary>
        /// Sends a logout for the cookie. The reply body is not read; reaching GetResponse without
        /// an exception counts as success. Failures map to the same messages as the other calls.
        /// </summary>
        public void DisconnectSG(string cookie, string loginUrl)
        {
            this.LastError = null;
            this.SGVersion = null;
            this.ConnectedUsername = null;
            this.SG_LOGIN_URL = loginUrl + "/connectsg";

            HttpWebRequest httpRequest = null;
            HttpWebResponse httpResponse = null;

            try
            {
                //Prepare logout POST request
                String checkString = new JavaScriptSerializer().Serialize(new { action = "logout", cookie = cookie, username = "", password = "", option = "true" });
                httpRequest = SGUploadManager.CreateRequest(this.SG_LOGIN_URL, LOGIN_TIMEOUT, "POST");
                httpRequest.ContentType = "application/json";

                using (var streamWriter = new StreamWriter(httpRequest.GetRequestStream()))
                {
                    streamWriter.Write(checkString);
                    streamWriter.Flush();
                    streamWriter.Close();
                }

                //Set cookie
                if (!string.IsNullOrEmpty(cookie))
                    httpRequest.Headers.Add(HttpRequestHeader.Cookie, cookie);

                //Send POST request
                httpResponse = (HttpWebResponse)httpRequest.GetResponse();
                return;
            }
            catch (WebException webex)
            {
                HttpWebResponse httpResponseSt = (HttpWebResponse)webex.Response;

                int statusCode = 0;
                if (httpResponseSt != null)
                    statusCode = (int)httpResponseSt.StatusCode;

                this.LastError = ParseException(webex);
                if (statusCode == 530 || statusCode == 401)
                    throw new Exception(ErrorMessages.Credentials);
                else
                    throw new Exception(ErrorMessages.Connection);
            }
            catch (Exception ex)
            {
                this.LastError = ParseException(ex);
                throw new Exception(ErrorMessages.General);
            }
            finally
            {
                if (httpResponse != null)
                {
                    httpResponse.Close();
                }
            }
        }

        /// <summary>
        /// Returns null instead of throwing, both for text that is not enclosed in braces after
        /// trimming and for text JObject.Parse rejects. Example: "version=2; ..." gives null, while
        /// " {\"result\":\"success\"} " is parsed.
        /// </summary>
        private JObject ParseJson(string jsonString)
        {
            if (String.IsNullOrEmpty(jsonString)) return null;
            string str = jsonString.Trim();
            if (!str.StartsWith("{") || !str.EndsWith("}")) return null;
            try
            {
                return JObject.Parse(str);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Joins the message of the exception and of each nested InnerException, each followed by
        /// CRLF, then adds only the outermost stack trace. Example: a WebException wrapping an
        /// AuthenticationException gives two message lines and one stack trace.
        /// </summary>
        public static string ParseException(Exception ex)
        {
            string str = "";
            SGLoginHelper.GetExceptionMessages(ex).ForEach(message => str = str + message + "\r\n");
            str = str + "Stack Trace: " + ex.StackTrace;
            return str;
        }

        /// <summary>
        /// Recursive walk of the InnerException chain, outermost message first.
        /// </summary>
        private static List<string> GetExceptionMessages(Exception ex)
        {
            List<string> innerEx = new List<string>();
            innerEx.Add(ex.Message);
            if (ex.InnerException != null)
                innerEx.AddRange(SGLoginHelper.GetExceptionMessages(ex.InnerException));
            return innerEx;
        }

        /// <summary>
        /// Maps a server resultMessageCode to a resource message; null is treated as "" and, like
        /// any code not listed, falls back to ErrorMessages.Credentials.
        /// </summary>
        private string GetMessageForUnauthorized(string messageCode)
        {
            switch (messageCode ?? "")
            {
                case "UserNotActive":
                    return ErrorMessages.UserNotActive;
                case "GroupNotActive":
                    return ErrorMessages.GroupNotActive;
                case "SiteNotActive":
                    return ErrorMessages.SiteNotActive;

                case "UserExpired":
                    return ErrorMessages.UserExpired;
                case "GroupExpired":
                    return ErrorMessages.GroupExpired;
                case "SiteExpired":
                    return ErrorMessages.SiteExpired;

                case "SiteTargetNotActive":
                    return ErrorMessages.SiteTargetNotActive;
                case "SiteTargetExpired":
                    return ErrorMessages.SiteTargetExpired;
                case "SiteTargetUnknown":
                    return ErrorMessages.SiteTargetUnknown;

                default:
                    return ErrorMessages.Credentials;
            }
        }
    }

    /// <summary>
    /// The resource strings are copied into these static fields once, when the type is first
    /// initialised; later resource changes are not reflected.
    /// </summary>
    public class ErrorMessages
    {
        public static string Credentials = Resources.ErrorCredentials;
        public static string Connection = Resources.ErrorConnection;
        public static string General = Resources.ErrorGeneral;
        public static string Authentication = Resources.ErrorAuthentication;

        public static string UserNotActive = Resources.Auth_FailUserNotActive;
        public static string GroupNotActive = Resources.Auth_FailGroupNotActive;
        public static string SiteNotActive = Resources.Auth_FailSiteNotActive;

        public static string UserExpired = Resources.Auth_FailUserExpired;
        public static string GroupExpired = Resources.Auth_FailGroupExpired;
        public static string SiteExpired = Resources.Auth_FailSiteExpired;

        public static string SiteTargetNotActive = Resources.Auth_FailSiteTargetNotActive;
        public static string SiteTargetExpired = Resources.Auth_FailSiteTargetExpired;
        public static string SiteTargetUnknown = Resources.Auth_FailSiteTargetUnknown;
    }

    /// <summary>
    /// Result of CheckCookie. CookieValidation is settable because CheckCookie builds the object as
    /// Valid and then adjusts it from the reply.
    /// </summary>
    public class ConnectResult
    {
        public ConnectResult(CookieValidationEnum cookieValidation, string username, string userSiteName, string targetSiteName)
        {
            CookieValidation = cookieValidation;
            Username = username;
            UserSiteName = userSiteName;
            TargetSiteName = targetSiteName;
        }

        public CookieValidationEnum CookieValidation { get; set; }
        public string Username { get; set; }
        public string UserSiteName { get; set; }
        public string TargetSiteName { get; set; }
    }
}
