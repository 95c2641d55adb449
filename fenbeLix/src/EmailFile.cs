/*
 * Points to one stored message file. It loads the file's bytes only on first access and keeps them
 * until Free clears them, so the next read goes back to disk. The Id is taken from the path by
 * FileMessageStore. ToZprava hands the bytes and a certificate to SmimeTransducer to build a
 * Zprava.
 */
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;

namespace fenbeLix
{
    public class EmailFile
    {
        public string Path;
        byte[] _rawMessage;
        public byte[] RawMessage { get { if (_rawMessage == null) _rawMessage = File.ReadAllBytes(Path); return _rawMessage; } }
        public void Free() { _rawMessage = null; }
        public Guid Id { get { return FileMessageStore.GetIdFromPath(Path); } }

        public override string ToString()
        {
            return string.Format("[EmailFile Path={0}]", Path);
        }

        public Zprava ToZprava(X509Certificate2 cert)
        {
            var m = this;
            Zprava z = SmimeTransducer.FromMailMessage2(m.RawMessage, cert);            
            return z;
        }

    }
}
