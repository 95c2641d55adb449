/*
 * Holds the strings that name protocols in chains and in transducer lookups. Lookups compare the
 * strings exactly.
 */
namespace obvaRel.Messaging
{
    public class Protocols
    {
        public const string MimeSerialized = "MIME";
        public const string PdfSerialized = "PDF";
        public const string ZipSerialized = "ZIP";

        /// <summary>
        /// These S/MIME names are full content-type strings, so any change in spacing or quoting
        /// stops them matching existing chains.
        /// </summary>
        public const string SmimeReceipt = "application/pkcs7-mime;smime-type=signed-receipt;name=\"smime.p7m\"";
        public const string SmimeSignedByAuthor = "application/pkcs7-signature;x-signer=author";
        public const string SmimeSignedBySender = "application/pkcs7-signature;x-signer=sender";
        public const string SmimeEncrypted = "application/pkcs7-mime; name=\"smime.p7m\"; smime-type=\"enveloped-data\"";

        public const string InternetMessageFormat = "Internet Message Format";
        public const string Smtp = "SMTP";
        public const string DastaMetadataExtractor = "DASTA";
        public const string Imap = "IMAP";
        public const string ImapAppend = "IMAP_APPEND";
    }
}
