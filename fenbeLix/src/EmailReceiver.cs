/*
 * Base for mail receivers. It holds the connection settings and a decryption certificate, and it
 * turns raw mail into Zprava through SmimeTransducer. On confirmation it sends a delivery receipt
 * through an IMessageSender. That sender is connected lazily on the first receipt and stays
 * connected until Disconnect.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Security.Cryptography.X509Certificates;

namespace fenbeLix
{
    public abstract class EmailReceiver
    {
        protected IMessageSender _sender;
        protected bool _isSenderConnected;
        public X509Certificate2 Cert;

        public string Host;
        /// <summary>
        /// The 995 default is always overwritten by the constructor's port argument.
        /// </summary>
        public ushort Port = 995;
        public string UserName;
        public string Password;

        public EmailReceiver(string host, ushort port, string username, string password, X509Certificate2 cert, IMessageSender sender)
        {
            Host = host; Port = port; UserName = username; Password = password; Cert = cert;
            _sender = sender;
        }

        public virtual Zprava TransduceEmail(byte[] emailBytes, X509Certificate2 decryptionCert)
        {
            return SmimeTransducer.FromMailMessage2(emailBytes, decryptionCert);
        }

        public virtual void Disconnect()
        {
            if (_isSenderConnected) { _sender.Disconnect(); _isSenderConnected = false; }
        }


        public virtual void ConfirmMessageReception(object messageId, object message)
        {
            if (message == null) { Trace.WriteLine("EmailReceiver.ConfirmMessageReception: message is null for messageId=" + messageId); return; }
            var z = message as Zprava;
            var r_s = z.Prijemci.Union(new[] { z.Odesilatel });
            // isSame is true when the sender and all recipients share a single Icp. Example: a
            // sender with Icp 1 and a recipient with Icp 1 give one distinct value, so no receipt
            // is sent.
            var isSame = r_s.Select(a => a.Icp).Distinct().Count() == 1;
            // Sent a receipt if the original message is a common message and it is really received (message was sent by a client or by another eZprava, but in that case not to this very same eZprava)
            if (z.Typ == TypZpravy.Datova && z.Stav == StavZpravy.Doruceno && !isSame)
            {                
                // The receipt reverses direction. The first original recipient becomes its sender
                // and the original sender becomes its only recipient. It carries the original Id
                // as ParentId and reuses MessageId and ReceiptRequest.
                var m = new Zprava()
                {
                    ParentId = z.Id, Odesilatel = z.Prijemci[0], Typ = TypZpravy.PotvrzeniDoruceni,
                    ReceiptRequest = z.ReceiptRequest, MessageId = z.MessageId, Stav = StavZpravy.KOdeslani
                };
                m.Prijemci.Add(z.Odesilatel);
                
                // The check runs before the sender is connected, so a missing certificate opens no
                // connection.
                if (m.Odesilatel.Cert == null)
                {
                    throw new Exception("Certifikat prijemce puvodni zpravy je null, nelze odeslat potvrzeni.");
                }
                if (!_isSenderConnected) { _sender.Connect(); _isSenderConnected = true; }
                _sender.SendMessage(m);
            }
        }
    }
}
