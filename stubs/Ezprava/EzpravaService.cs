// Stand-in for the maker's eZprava web service (see Program.cs): relays messages between
// accounts (each known by its client certificate), records hashes to be time-stamped and
// searches the published accounts. Messages are kept in memory while the server runs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Org.BouncyCastle.X509;

namespace Ezprava
{
    public class EzpravaService
    {
        class Message
        {
            public int Id;
            public string From, To;
            public byte[] Data;
        }

        readonly AccountDirectory directory;
        readonly string timestampsPath;
        readonly List<Message> messages = new List<Message>();

        internal EzpravaService(AccountDirectory directory, string dataDir)
        {
            this.directory = directory;
            timestampsPath = Path.Combine(dataDir, "timestamps.tsv");
        }

        string Caller()
        {
            return AccountDirectory.Sha1(directory.Account(Soap.Caller));
        }

        /// <summary>Stores the message for the recipient; the sender keeps it as sent.</summary>
        public void SendMessage(byte[] data, byte[] recipientCert)
        {
            var from = Caller();
            var to = AccountDirectory.Sha1(new X509CertificateParser().ReadCertificate(recipientCert));
            lock (messages)
                messages.Add(new Message { Id = messages.Count + 1, From = from, To = to, Data = data });
        }

        /// <summary>
        /// Ids above |lastSeenId| of the messages to the caller, and negated those the caller sent.
        /// </summary>
        public int[] ListMessagesEx(int lastSeenId)
        {
            var caller = Caller();
            lock (messages)
                return messages.Where(m => m.Id > Math.Abs(lastSeenId))
                    .SelectMany(m => (m.To == caller ? new[] { m.Id } : new int[0]).Concat(m.From == caller ? new[] { -m.Id } : new int[0]))
                    .ToArray();
        }

        Message Find(int id, bool asRecipient)
        {
            var caller = Caller();
            lock (messages)
            {
                var m = messages.FirstOrDefault(o => o.Id == Math.Abs(id));
                if (m == null || (asRecipient ? m.To : m.From) != caller)
                    throw new Exception("Message " + id + " not found.");
                return m;
            }
        }

        public byte[] ReceiveMessageEx(int id)
        {
            return Find(id, id > 0).Data;
        }

        public void ConfirmMessageReception(int id)
        {
            Find(id, true);
        }

        public void TimestampHashes(byte[][] hashes)
        {
            var cn = AccountDirectory.Cn(directory.Account(Soap.Caller));
            lock (timestampsPath)
                File.AppendAllLines(timestampsPath, hashes.Select(h => DateTime.UtcNow.ToString("s") + "\t" + cn + "\t" + BitConverter.ToString(h).Replace("-", "")));
        }

        /// <summary>Published account certificates valid now whose CN is cn, or contains it.</summary>
        public byte[][] SearchActiveUsers(string cn, bool exactMatch)
        {
            return directory.Certs().Where(c => c.IsValidNow && (exactMatch ? AccountDirectory.Cn(c) == cn : AccountDirectory.Cn(c).IndexOf(cn, StringComparison.OrdinalIgnoreCase) >= 0))
                .Select(c => c.GetEncoded()).ToArray();
        }

        /// <summary>The latest published certificate for the subject and key of that digest.</summary>
        public byte[] SearchCertByHash(byte[] hash)
        {
            var cert = directory.Certs().Where(c => AccountDirectory.SubjectKeyDigest(c).SequenceEqual(hash)).OrderByDescending(c => c.NotAfter).FirstOrDefault();
            return cert == null ? null : cert.GetEncoded();
        }
    }
}
