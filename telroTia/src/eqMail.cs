/*
 * Sends mail through SmtpClient, taking the host, port, SSL flag, credentials and sender from
 * appSettings when the caller supplies no client or sender. SendMail builds one MailMessage with
 * optional To, CC and BCC recipients and in-memory attachments, then sends it synchronously. The
 * SmtpClient(out, out) overload reads every setting and uses the user name both as the login and
 * as the sender address.
 */
using System.Net;
using System.Net.Mail;

namespace telroTia
{
    public class eqMail
    {
        private const string cMailHostKeyName = "MailHost";
        private const string cMailUserNameKeyName = "MailUserName";
        private const string cMailPasswordKeyName = "MailPassword";
        private const string cMailPortKeyName = "MailPort";
        private const string cMailEnableSslKeyName = "MailEnableSsl";
        private const string cMailDisplayName = "MailDisplayName";

        public static void SendMail(string xTO, string xCC, string xBCC, string xSubject, string xBody, SmtpClient xClient = null, MailAddress xFrom = null,
                                    bool xIsBodyHtml = true, params eqMailAttachment[] xAttachment)
        {
            // Set only when the client is built here, so the using below disposes that client and
            // leaves a client passed in by the caller open.
            SmtpClient xOwnClient = null;
            if (xClient == null)
            {
                eqMail.SmtpClient(out xClient, out MailAddress xSettingsFrom);
                xOwnClient = xClient;
                // An explicit xFrom still takes precedence over the sender read from settings.
                xFrom = xFrom ?? xSettingsFrom;
            }
            else if (xFrom == null)
            {
                xFrom = eqMail.FromAdress();
            }
            // When no recipients are given at all, nothing is sent and no error is raised.
            if (xClient != null && xFrom != null && ((xTO ?? "") != "" || (xCC ?? "") != "" || (xBCC ?? "") != ""))
            {
                using (xOwnClient)
                using (MailMessage message = new MailMessage())
                {

                    if ((xTO ?? "") != "")
                    {
                        // Add accepts either one address or a comma-separated list of addresses.
                        message.To.Add(xTO);
                    }
                    if ((xCC ?? "") != "")
                    {
                        message.CC.Add(xCC);
                    }
                    if ((xBCC ?? "") != "")
                    {
                        message.Bcc.Add(xBCC);
                    }
                    message.Subject = xSubject;
                    message.Body = xBody;
                    message.IsBodyHtml = xIsBodyHtml;
                    foreach (var item in xAttachment)
                    {
                        // Rewinds each stream, because it may have just been written to and
                        // Attachment reads from the current position.
                        item.Attachment.Position = 0;
                        message.Attachments.Add(new Attachment(item.Attachment, item.Name));
                    }
                    message.From = xFrom;
                    xClient.Send(message);
                }
            }
        }

        public static SmtpClient SmtpClient(string xHost, string xUserName, string xPassword, int xPort, bool xEnableSsl)
        {
            return new SmtpClient
            {
                Host = xHost,
                Port = xPort,
                Credentials = new NetworkCredential(xUserName, xPassword),
                DeliveryMethod = SmtpDeliveryMethod.Network,
                EnableSsl = xEnableSsl
            };
        }

        public static MailAddress FromAdress()
        {
            string xUserName = eqAppTransaction.ConfigurationAppSettings(cMailUserNameKeyName);
            string xDisplayName = eqAppTransaction.ConfigurationAppSettings(cMailDisplayName);
            return FromAdress(xUserName, xDisplayName);
        }
        public static MailAddress FromAdress(string xUserName, string xDisplayName)
        {
            // MailAddress throws when the user name is null, empty or not a valid address.
            return new MailAddress(xUserName, xDisplayName);
        }
        /// <summary>
        /// Sonucları xSmtpClient ve xFrom karşılaştırarak geriye döndürür
        ///  Params Settings da saklı Bilgiler
        ///  Host
        ///  UserName
        ///  Password
        ///  Port
        ///  EnableSsl
        /// </summary>
        /// <param name="xSmtpClient"></param>
        /// <param name="xFrom"></param>
        public static void SmtpClient(out SmtpClient xSmtpClient, out MailAddress xFrom)
        {
            string xHost = eqAppTransaction.ConfigurationAppSettings(cMailHostKeyName);
            string xUserName = eqAppTransaction.ConfigurationAppSettings(cMailUserNameKeyName);
            string xPassword = eqAppTransaction.ConfigurationAppSettings(cMailPasswordKeyName);
            // A missing MailPort parses to 0, which SmtpClient.Port rejects with an exception; a
            // missing MailEnableSsl setting reads as false.
            int xPort = eqAppTransaction.ConfigurationAppSettingsInt(cMailPortKeyName);
            bool xEnableSsl = eqAppTransaction.ConfigurationAppSettingsBool(cMailEnableSslKeyName);
            string xDisplayName = eqAppTransaction.ConfigurationAppSettings(cMailDisplayName);

            xFrom = FromAdress(xUserName, xDisplayName);
            xSmtpClient = SmtpClient(xHost, xUserName, xPassword, xPort, xEnableSsl);
        }

    }
}
