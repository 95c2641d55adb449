/*
 * Manual connectivity checks. TestImap builds a polling receiver without certificate, sender or
 * known-certificate provider, lists messages from the stored UID onward and can check that UID
 * against the server. TestSmtp connects an SmtpMessageSender and sends one fixed test message from
 * emailFrom.
 */
using System.Diagnostics;

namespace fenbeLix
{
    public static class EmailTestUtil
    {
        public static void TestImap(string host, ushort port, string username, string password, bool testUid = false, string settingsDir = "")
        {
            System.Diagnostics.Trace.WriteLine("TestImap: " + host + ":" + port);
            var im = new ImapMessageReceiverPolling(host, port, username, password, null, null, settingsDir, null);
            im.ListMessages();
            if (testUid) im.VerifyLastSeenUidInbox();
            // With no receipt sent, the base Disconnect never touches the null sender.
            im.Disconnect();
        }

        public static void TestSmtp(string host, ushort port, string username, string password, string emailFrom)
        {
            System.Diagnostics.Trace.WriteLine("TestSmtp: " + host + ":" + port);
            var sm = new SmtpMessageSender(host, port, username, password);
            sm.Connect();
            sm.Smtp.Send("dispose@mail.example", "subject", "body", emailFrom);
            sm.Disconnect();
        }
    }
}
