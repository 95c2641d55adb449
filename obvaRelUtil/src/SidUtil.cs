using System.Security.Principal;

namespace obvaRel.Util
{
    public static class SidUtil
    {
        /// <summary>
        /// Account name (DOMAIN\name) of a SID string such as "S-1-5-32-544"; the SID itself when
        /// it can't be translated.
        /// </summary>
        public static string TranslateSid(string sid)
        {
            try
            {
                return new SecurityIdentifier(sid).Translate(typeof(NTAccount)).Value;
            }
            catch (System.SystemException)
            {
                return sid;
            }
        }
    }
}
