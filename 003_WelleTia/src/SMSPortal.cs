/*
 * Talks to a bulk SMS gateway whose base address comes from the SMSGateway app setting. gettoken
 * exchanges the configured key and password for a token using Basic authentication, and
 * loadSMSsettings stores that token on MainForm.jsettings. CheckBalance and the send methods then
 * present the token as a Bearer header. SendSMSe posts messages in groups of 100 and sendSMS posts
 * a single message, both as JSON bodies to /v1/bulkmessages, with test mode on unless sending is
 * allowed. Each accepted batch is written row by row to the sms_logs table through
 * ncSystem.DB.DBExec. Errors appear in message boxes, and the send methods return the gateway's
 * cost cut to a whole number, or 0.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Net;
using System.Text;
using System.Configuration;

using RestSharp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using ncSystem;

namespace WelleTia
{
    /// <summary>
    /// Serialized as SendOptions in the request body; TestMode is set to the negation of the
    /// caller's allow-sending flag.
    /// </summary>
    class sendOptions
    {
        public bool TestMode { get; set; }
    }
    /// <summary>
    /// One outgoing message: content and destination are sent to the gateway, while sid and
    /// callname are also read by addSMSLogs to build the log row.
    /// </summary>
    class SMSPortalMessage
    {
        public String content { get; set; }
        public String destination { get; set; }
        public String sid { get; set; }
        public String callname { get; set; }
    }
    /// <summary>
    /// Request body for /v1/bulkmessages, built fresh for every POST.
    /// </summary>
    class SMSMessages
    {
        public sendOptions SendOptions { get; set; }
        public List<SMSPortalMessage> Messages { get; set; }
    }
    class SMScost
    {
        public Int32 quantity { get; set; }
        public Decimal cost { get; set; }
        public String network { get; set; }
    }
    class SMSerrors
    {
        public Int32 noNetwork { get; set; }
        public Int32 duplicates { get; set; }
        public Int32 optedOuts { get; set; }
        public List<String> faults { get; set; }
    }
    /// <summary>
    /// Shape of the gateway's JSON reply; the send methods read only cost from it.
    /// </summary>
    class SMSresult
    {
        public Decimal cost { get; set; }
        public Decimal remainingBalance { get; set; }
        public Decimal eventId { get; set; }
        public String sample { get; set; }
        public List<SMScost> costBreakdown { get; set; }
        public String messages { get; set; }
        public String parts { get; set; }
        public SMSerrors errorReport { get; set; }
    }

    class SMS
    {
        public static String smstoken = "";
        public static bool smstest = true;

        /// <summary>
        /// Doubles single quotes so the text can sit inside a quoted SQL literal, and turns null
        /// into an empty string; for example, O'Neil becomes O''Neil.
        /// </summary>
        private static String sqlText(String value)
        {
            return (value ?? "").Replace("'", "''");
        }

        public static void addSMSLogs(List<SMSPortalMessage> lmessages)
        {
            String lid, lmessage, lcell, lname;

            // A single timestamp is taken for the whole batch, so every row written by one call
            // shares the same sdate.
            DateTime ldt = DateTime.Now;

            Int32 lerrors = 0;

            for (Int32 j = 0; j < lmessages.Count; j++)
            {
                lid = lmessages[j].sid;

                // A sid of "0" marks a message that is neither logged nor counted as an error.
                if (lid == "0") continue;

                Int64 lidNumber;
                // A sid that is not a whole number, such as "A12" or an empty string, is counted
                // as a failure and its row is skipped.
                if (!Int64.TryParse(lid, out lidNumber))
                {
                    lerrors++;
                    continue;
                }
                
                lmessage = sqlText(lmessages[j].content);
                lcell = sqlText(lmessages[j].destination);
                lname = sqlText(lmessages[j].callname);
                
                // The date is formatted with the invariant culture so the month abbreviation does
                // not depend on the machine's locale, and it is wrapped in # as the statement's
                // date literal.
                String lm = "INSERT INTO sms_logs(lid, cell, rname, sdate, message) VALUES(" + lidNumber.ToString() + ", '" + lcell + "', '" + lname + "', #" + ldt.ToString("dd MMM yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "#, '" + lmessage + "')";

                lm = ncSystem.DB.DBExec(lm);

                // DBExec's result is treated as empty on success; any other string counts as one
                // failed row.
                if (lm != "") lerrors++;
            }
            if (lerrors > 0)
            {
                // The total counts every message passed in, including those skipped because their
                // sid is "0".
                MessageBox.Show("Cannot save logs for " + lerrors.ToString() + " of " + lmessages.Count.ToString() + " messages", "ERROR");
            }
        }

        /// <summary>
        /// Returns the token on success, "error" for a non-OK status, or "error - " followed by the
        /// exception text; loadSMSsettings tells these results apart by their length.
        /// </summary>
        public static String gettoken(settings tsettings)
        {
            String lToken = String.Empty;
            try
            {
                // The key and password are joined with a colon and Base64-encoded from UTF-8,
                // which is the standard HTTP Basic credential format.
                String combinedCred = tsettings.smskey + ":" + tsettings.smspwd;
                Byte[] bytes = Encoding.UTF8.GetBytes(combinedCred);
                String basicCredentials = Convert.ToBase64String(bytes);

                String PortalURL = ConfigurationManager.AppSettings["SMSGateway"] + "/v1/Authentication";
                WebHeaderCollection lheaders = new WebHeaderCollection();
                lheaders.Add(HttpRequestHeader.Authorization, "Basic " + basicCredentials);

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(PortalURL);
                request.Method = "GET";
                request.ContentType = "application/json";
                request.Headers = lheaders;

                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    using (Stream stream = response.GetResponseStream())
                    {
                        using (StreamReader reader = new StreamReader(stream))
                        {
                            String responseDetails = reader.ReadToEnd();
                            if (response.StatusCode == HttpStatusCode.OK)
                            {
                                Newtonsoft.Json.Linq.JObject jo = Newtonsoft.Json.Linq.JObject.Parse(responseDetails);
                                // If the reply has no token field, this line throws, and the catch
                                // below returns the error text.
                                lToken = jo["token"].ToString();
                            }
                            else
                            {
                                lToken = "error";
                            }
                        }
                    }
                }

                return lToken;
            }
            catch (Exception ex)
            {
                lToken = "error - " + ex.Message;
                return lToken;
            }
        }

        /// <summary>
        /// Returns 0 when the status is not OK, and when the gateway cannot be reached or refuses
        /// the token (the start and the SMS form then show no credits).
        /// </summary>
        public static Decimal CheckBalance(settings bsettings)
        {
            try
            {
                // The token is read from bsettings.smstoken, so loadSMSsettings must already have
                // stored one there; a balance that does not parse as a decimal falls into the
                // catch and yields 0.
                String PortalURL = ConfigurationManager.AppSettings["SMSGateway"] + "/v1/balance";
                Decimal lBalance = 0;

                WebHeaderCollection lheaders = new WebHeaderCollection();
                lheaders.Add(HttpRequestHeader.Authorization, "Bearer " + bsettings.smstoken);

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(PortalURL);
                request.Method = "GET";
                request.ContentType = "application/json";
                request.Headers = lheaders;

                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    using (Stream stream = response.GetResponseStream())
                    {
                        using (StreamReader reader = new StreamReader(stream))
                        {
                            String responseDetails = reader.ReadToEnd();

                            if (response.StatusCode == HttpStatusCode.OK)
                            {
                                JObject jo = Newtonsoft.Json.Linq.JObject.Parse(responseDetails);
                                lBalance = Decimal.Parse(jo["balance"].ToString());
                            }
                        }
                    }
                }

                return lBalance;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Takes the token as an argument instead of reading it from settings, and touches
        /// lblFeedback only when lPB is non-null. Returns the summed cost truncated toward zero
        /// (for example, 12.8 becomes 12), or 0 if any group failed, even when earlier groups were
        /// already sent and logged.
        /// </summary>
        public static Int32 SendSMSe(List<SMSPortalMessage> smse, Label lblFeedback, ProgressBar lPB, String ltoken, Boolean lallowsending)
        {
            // Number of messages sent in each POST.
            Int32 maxs = 100;
            Decimal totalcost = 0;
            String lmessages = "";
            SMSresult response = new SMSresult();
            try
            {
                String PortalURL = ConfigurationManager.AppSettings["SMSGateway"];

                // Rounded-up division minus one plus the <= loop gives one pass per group. For
                // example, 250 messages give lgroups 2, so the passes are 0-99, 100-199 and
                // 200-249. Exactly 200 messages give two passes, and no messages give none.
                Int32 lgroups = (smse.Count + maxs - 1) / maxs - 1;

                if (lPB != null)
                {
                    lPB.Value = 0;
                    lPB.Maximum = lgroups + 1;
                }   

                for (Int32 i = 0; i <= lgroups; i++)
                {
                    if (lPB != null)
                    {
                        lPB.Value = i + 1;
                        lblFeedback.Text = "Send group " + (i+1).ToString() + " of " + (lgroups+1).ToString();
                    }
                    // Processes pending window messages so the progress bar and label can repaint
                    // between the blocking requests.
                    Application.DoEvents();

                    // For example, with 250 messages and i = 2, Skip(200).Take(100) yields the
                    // last 50 messages.
                    IEnumerable<SMSPortalMessage> group = smse.Skip(i * maxs).Take(maxs);
                    SMSMessages v = new SMSMessages();
                    v.Messages = new List<SMSPortalMessage>();
                    v.Messages.AddRange(group);
                    v.SendOptions = new sendOptions();
                    v.SendOptions.TestMode = !lallowsending;
            
                    RestClient client = new RestClient(PortalURL);
                    RestRequest Srequest = new RestRequest("/v1/bulkmessages", Method.POST);
                    String AuthHeader = "Bearer " + ltoken;
                    Srequest.AddHeader("Authorization", AuthHeader);
                    Srequest.AddJsonBody(v);
                    IRestResponse resp = client.Execute(Srequest);
                    
                    // Only groups the gateway accepts are added to the cost and logged; a rejected
                    // group appends its status text to lmessages, and the loop moves on to the
                    // next group.
                    if (resp.StatusCode == HttpStatusCode.OK)
                    {
                        response = JsonConvert.DeserializeObject<SMSresult>(resp.Content);
                        totalcost = totalcost + response.cost;
                        addSMSLogs(v.Messages);
                    }
                    else
                    {
                        lmessages = lmessages + "errors: " + resp.StatusDescription;
                    }
                }
                
                if (lPB != null)
                    lPB.Value = lPB.Maximum;
            }
            catch (Exception ex)
            {
                // An exception ends the loop immediately, so any later groups are not sent.
                response.cost = 0;
                response.messages = ex.Message;
                lmessages = lmessages + "errors: " + ex.Message;
            }
            // Any collected error makes the whole call show a message box and return 0, whatever
            // totalcost has reached.
            if (lmessages.Length > 0) 
            {
                MessageBox.Show(lmessages, "ERROR");
                return (0);
            }
            else
            {
                return ((Int32)totalcost);
            }
        }

        /// <summary>
        /// Wraps a copy of the message in a one-element batch. Returns the gateway cost as text,
        /// "0" when the gateway rejects the batch, or an empty string when an exception is thrown;
        /// each failure also shows a message box.
        /// </summary>
        private static String SendSMS(SMSPortalMessage lMessage, Boolean lallowsending, settings lsettings)
        {
            String lResult = "";

            SMSresult response = new SMSresult();

            try
            {
                String PortalURL = ConfigurationManager.AppSettings["SMSGateway"];
                
                SMSPortalMessage message = new SMSPortalMessage();

                message.content = lMessage.content;
                message.destination = lMessage.destination;
                message.callname = lMessage.callname;
                message.sid = lMessage.sid;
                SMSMessages v = new SMSMessages();
                v.Messages = new List<SMSPortalMessage>();
                v.Messages.Add(message);

                v.SendOptions = new sendOptions();
                v.SendOptions.TestMode = !lallowsending;

                RestClient client = new RestClient(PortalURL);
                RestRequest Srequest = new RestRequest("/v1/bulkmessages", Method.POST);
                String AuthHeader = "Bearer " + lsettings.smstoken;
                Srequest.AddHeader("Authorization", AuthHeader);
                Srequest.AddJsonBody(v);
                IRestResponse resp = client.Execute(Srequest);

                if (resp.StatusCode == HttpStatusCode.OK)
                {
                    response = JsonConvert.DeserializeObject<SMSresult>(resp.Content);
                    // The cost is formatted with the current culture, which matches the
                    // Decimal.TryParse call in sendSMS.
                    lResult = response.cost.ToString();
                    addSMSLogs(v.Messages);
                }
                else
                {
                    response.cost = 0;
                    dynamic dynObj = JsonConvert.DeserializeObject(resp.Content);
                    MessageBox.Show("errors: " + resp.StatusDescription, "ERROR");
                    lResult = "0";
                }
            }
            catch (Exception ex)
            {
                response.cost = 0;
                MessageBox.Show("errors: " + ex.Message, "ERROR");
            }

            return lResult;
        }

        /// <summary>
        /// Sends with the token held in MainForm.jsettings. Both "0" and an empty string from
        /// SendSMS give 0, and a cost such as 1.5 is cut to 1.
        /// </summary>
        public static int sendSMS(String sCallName, String smsmessage, String sCell, String sSID, Boolean allowsending)
        {
            SMSPortalMessage lmessage = new SMSPortalMessage();
            lmessage.callname = sCallName;
            lmessage.content = smsmessage;
            lmessage.destination = sCell;
            lmessage.sid = sSID;
            String lResult = SendSMS(lmessage, allowsending, MainForm.jsettings);
            Decimal rcost;
            rcost = 0;
            // When lResult is empty, TryParse fails and rcost is left at 0.
            Decimal.TryParse(lResult, out rcost);
            return (Int32)rcost;
        }

        /// <summary>
        /// Credentials come from lsettings, but the token is written to MainForm.jsettings. A
        /// result longer than 100 characters counts as a token, so the short "error" result returns
        /// false.
        /// </summary>
        public static Boolean loadSMSsettings(settings lsettings)
        {
            MainForm.jsettings.smstoken = gettoken(lsettings);
            if (MainForm.jsettings.smstoken.Length > 100)
                return (true);
            else
                return (false);
        }
    }
}
