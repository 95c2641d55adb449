/*
 * Builds a raw Internet message as bytes for SMTP. CreateEmail writes each header line as ASCII
 * into a memory buffer, checking every value with HeaderValue. It then appends the caller's MIME
 * bytes unchanged and returns the whole buffer.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace obvaRel.Email
{
    public class InternetMessageFormat
    {
        private static void Write(MemoryStream ms, byte[] buff)
        {
            ms.Write(buff, 0, buff.Length);
        }
        /// <summary>
        /// Encoding.ASCII turns every non-ASCII character into '?', so header text must already be
        /// encoded (for example as an encoded-word) before it gets here.
        /// </summary>
        private static void Write(MemoryStream ms, string s)
        {
            Write(ms, Encoding.ASCII.GetBytes(s));
        }
        // Header values may span lines only by folding (CRLF followed by a space or tab).
        private static string HeaderValue(string value)
        {
            if(value == null)
                return value;
            // A CR is allowed only as the start of CR LF plus a space or tab. For example "a\r\n
            // b" passes, while "a\r\nb", a lone "\n" or a trailing "\r\n" throws.
            for(int i = 0; i < value.Length; i++)
            {
                char c = value[i];
                if(c == '\n' || (c == '\r' && !(i + 2 < value.Length && value[i + 1] == '\n' && (value[i + 2] == ' ' || value[i + 2] == '\t'))))
                    throw new ArgumentException("Header value contains a line break that is not folding whitespace.");
                // After a valid fold, skip the LF so the next pass does not reject it as a bare
                // '\n'.
                if(c == '\r')
                    i++;
            }
            return value;
        }
        public static byte[] CreateEmail(byte[] mime, string subject, DateTime origDate, string from, string[] to, string[] cc = null, string id = null, string inReplyTo = null, string references = null)
        {
            using (MemoryStream m = new MemoryStream())
            {
                Write(m, "From: " + HeaderValue(from) + "\r\n"); 
                Write(m, "To: " + string.Join(", ", to.Select(HeaderValue)) + "\r\n");
                // Cc, In-Reply-To and References are written only when they have content;
                // Message-ID is always written, and a null id leaves its value empty.
                if(cc != null && cc.Length > 0)
                    Write(m, "Cc: " + string.Join(", ", cc.Select(HeaderValue)) + "\r\n");
                Write(m, "Subject: " + HeaderValue(subject) + "\r\n");
                Write(m, "Message-ID: " + HeaderValue(id) + "\r\n");
                if(!string.IsNullOrEmpty(inReplyTo))
                    Write(m, "In-Reply-To: " + HeaderValue(inReplyTo) + "\r\n");
                if(!string.IsNullOrEmpty(references))
                    Write(m, "References: " + HeaderValue(references) + "\r\n");
                // The pattern gives RFC-style dates; "zz" yields the signed hour offset and the
                // literal "00" supplies minutes, so +2 hours becomes "+0200".
                Write(m, "Date: " + origDate.ToString("ddd,' 'dd' 'MMM' 'yyyy' 'HH':'mm':'ss' 'zz00", CultureInfo.InvariantCulture) + "\r\n");
                Write(m, "MIME-Version: 1.0\r\n");
                // No blank line is written before this, so the mime bytes must supply the
                // remaining headers, the empty separator line and the body.
                Write(m, mime);

                return m.ToArray();
            }
        }
    }
}
