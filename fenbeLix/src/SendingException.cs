/*
 * Wraps an inner exception with a message and a permanent-failure flag.
 */
using System;
using fenbeLix;

namespace fenbeLix
{
    public class SendingException : Exception
    {
        /// <summary>
        /// The constructor leaves this false; only direct assignment changes it.
        /// </summary>
        public bool PermanentFailure = false;

        public SendingException(string msg, Exception inner)
            : base(msg, inner)
        {
        }
    }

}
