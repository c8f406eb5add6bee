/*
 * Wraps a remote SMS gateway client for sending messages and querying their delivery status. The
 * constructor loads settings and registers a session once, and the returned session ID is then
 * stamped on every send and status request made through that instance. Static fields set the
 * operator, short number and originator for all sends. GetMessage builds message text from a
 * template by replacing bracketed column names with values from a DataRow.
 */
using System;
using SolviRo.gwAPI;
using SolviRo.APIStatus;

using System.Xml.Serialization;
using System.Data;
namespace SolviRo
{
    public class GateWayPlus
    {
        /// <summary>
        /// Static defaults shared by every instance; SendSMS reads them at call time, so changing
        /// them affects later sends from all instances.
        /// </summary>
        public static Operators Operator = Operators.Turkcell;
        public static string ShortNumber = "2834";
        public static string AlphaNumeric = "TELEPORTEST";

        MessageServices MS = new MessageServices();
        Session session;

        public static string AccountNumber;
        public static string UserName;
        public static string Password;
    

        /// <summary>
        /// Filled once by the constructor; SendSMS and GetStatus both reuse it instead of
        /// registering again.
        /// </summary>
        string _sessionID = "";

        public GateWayPlus()
        {
            // LoadSettings runs before the static credentials are copied into the session, so
            // whatever it assigns to them is what gets registered.
            GWPSettings.LoadSettings();
            session = new Session();
            session.AccountNumber = AccountNumber;
            session.UserName = UserName;
            session.Password = Password;
            _sessionID = MS.Register(session);
        }

        /// <summary>
        /// The ref parameters carry the results back; when Results is null, messageID and status
        /// keep the values the caller passed in.
        /// </summary>
        public void SendSMS(GSM[] GSMs, Content[] Messages,ref string error,ref string messageID,ref string status)
        {
            SendSMSRequest request = new SendSMSRequest();
            MessageList MsList = new MessageList();
            // Empty dates and group "0" are passed as-is for every request.
            request.DeleteDate = "";
            request.GroupID = "0";
            request.Isunicode = Unicode.Yes;
            request.Operator = Operator;
            request.Orginator = AlphaNumeric;
            request.SendDate = "";
            request.SessionID = _sessionID;
            request.ShortNumber = ShortNumber;

            MsList.ContentList = Messages;
            MsList.GSMList = GSMs;

            request.MessageList = MsList;

            SendMessageResponse response = MS.SendSMS(request);
            error = response.Error;
            if (response.Results != null)
            {
                // Each pass overwrites messageID and status, so with several results only the last
                // one's values reach the caller.
                foreach (Result r in response.Results)
                {
                    messageID = r.MessageID;
                    status = r.Status;

                }

            }

        
        }

        public static void Test()
        {
            GateWayPlus g = new GateWayPlus();
            GSM[] GSMs = {new GSM()};
            GSMs[0].Value = "05550000000";

            Content[] Messages = { new Content() };
            Messages[0].Value = "BU BIR DENEME MESAJIDIR";

            string error = "";
            string messageID = "";
            string status = "";

            g.SendSMS(GSMs, Messages, ref error, ref messageID, ref status);
        }

        /// <summary>
        /// Returns one "id/status" line per message, each ending in CRLF (for example two messages
        /// give "A/x\r\nB/y\r\n"), or the raw error string when Error is not "0".
        /// </summary>
        public string GetStatus(MessageID[] midlist)
        {
            MessageStatusRequest r = new MessageStatusRequest();
            r.SessionID = _sessionID;
            r.MessageIDs = midlist;

            ReportServices s = new ReportServices();

            MessageStatusResponse sr = s.GetMessageStatus(r);
            if (sr.Error == "0")
            {
                string Status = "";
                foreach (MessageStatus mst in sr.MessageStatusList)
                {
                    Status = Status + mst.MessageID + "/" + mst.Status + "\r\n";

                }

                return Status;
            }
            else
                return sr.Error;
        }

        /// <summary>
        /// Matching is exact and case-sensitive; any other text, including null, falls through to
        /// Turkcell.
        /// </summary>
        public static Operators GetOperator(string op)
        {
            switch(op)
            {
                case "Turkcell":
                    return Operators.Turkcell;
                case "Avea":
                    return Operators.Avea;
                case "Vodafone":
                    return Operators.Vodafone;
                default:
                    return Operators.Turkcell;
                       
            }
        }

        /// <summary>
        /// Replaces each [Column] in the template with that column's value from the row. A '[' with
        /// no closing ']' is dropped and the text after it is kept as plain characters.
        /// </summary>
        public static string GetMessage(string smstext,DataRow row,bool ingilizce)
        {
            string newstext = "";
            for (int i = 0; i < smstext.Length; i++)
            {
                if (smstext[i] == '[')
                {
                    string col = "";
                    for (int j = i + 1; j < smstext.Length; j++)
                    {
                        if (smstext[j] == ']')
                        {
                           // Decimal and Double columns go through Yuvarla with 2; every other
                           // type uses ToString. For example "Sum [Amount] TL" becomes "Sum " plus
                           // the result of Yuvarla(row["Amount"], 2) plus " TL".
                           string t = row.Table.Columns[col].DataType.ToString();
                            switch(t)
                            {
                                case "System.Decimal":
                                case "System.Numeric":
                                case "System.Double":
                                    newstext += Fonksiyonlar.Yuvarla(row[col], 2);
                                    break;

                                default:
                                    newstext += row[col].ToString();
                                    break;
                            }
                           

                            // Jumping to the ']' lets the outer loop's increment resume just past
                            // the placeholder.
                            i = j;
                            break;
                        }
                        else
                            col += smstext[j];
                    }
                }
                else
                    newstext += smstext[i];
            }
            if (ingilizce)
                newstext = Fonksiyonlar.IngilizceYap(newstext);

            return newstext;
        }
    }
}
