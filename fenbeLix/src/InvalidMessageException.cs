/*
 * Pairs the raw bytes of a message with the exception raised while handling it; innerException
 * must not be null, because its Message is read.
 */
using System;

namespace fenbeLix
{
    public class InvalidMessageException : Exception
    {
        public Byte[] MessageBytes;

        public InvalidMessageException(Byte[] messageBytes, Exception innerException)
            : base(innerException.Message, innerException)
        {
            MessageBytes = messageBytes;
        }

        public override string ToString()
        {
            // Shows the wrapped exception's text and stack trace instead of this wrapper's.
            return InnerException.ToString();
        }
    }
}
