using System;

namespace fenbeLix.selvenia.cz
{
    /// <summary>
    /// No active user of that name is registered on the server.
    /// </summary>
    public class UserNotActiveException : Exception
    {
        public UserNotActiveException(string jmeno)
            : base("Uživatel " + jmeno + " není na serveru registrován jako aktivní.")
        {
        }
    }
}
