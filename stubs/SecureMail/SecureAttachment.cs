// Stand-in for Cpi.Net.SecureMail (not served), written from its callers in fenbeLix:
// an attachment of a secure mail and its transfer encoding.
namespace Cpi.Net.SecureMail
{
    public enum SecureTransferEncoding
    {
        Base64,
        QuotedPrintable
    }

    public class SecureAttachment
    {
        public byte[] Data { get; }
        public string Name { get; }
        public SecureTransferEncoding TransferEncoding { get; set; } = SecureTransferEncoding.Base64;

        public SecureAttachment(byte[] data, string name)
        {
            Data = data;
            Name = name;
        }
    }
}
