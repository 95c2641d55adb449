/*
 * Gathers crypto helpers: string encryption bound to the current Windows user, GUIDs derived from
 * MD5 hashes, random passwords, PINs and bytes from one shared generator, and SHA hashes. Protect
 * and Unprotect must use the same entropy bytes and the same user scope to round-trip. NextRandom
 * is the single source of unbiased indexes for the password and PIN builders.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace obvaRel.Util
{
    public static class CryptoUtil
    {


        //specificky entropy kod aplikace
        public static byte[] Protect(this string s)
        {
            if (string.IsNullOrEmpty(s)) return null;
            // Only the same Windows user can unprotect the result. An empty string returns null,
            // and Unprotect maps null back to null, so "" comes back as null.
            return ProtectedData.Protect(Encoding.UTF8.GetBytes(s), new byte[] { 1, 2, 3, 4, 5 }, DataProtectionScope.CurrentUser);
        }
        public static string Unprotect(this byte[] encrypted)
        {
            if (encrypted == null || encrypted.Length == 0) return null;
            return Encoding.UTF8.GetString(ProtectedData.Unprotect(encrypted, new byte[] { 1, 2, 3, 4, 5 }, DataProtectionScope.CurrentUser));
        }


        //Podle MD5 over guid, predevse pro konverzi z ELogu, kdyz nemame guid ale inT

        public static Guid GuidFromMd5(string s)
        {
            var bytes = Encoding.UTF8.GetBytes(s);
            return GuidFromMd5(bytes);
        }

        public static Guid GuidFromMd5(this byte[] data)
        {
            using (var cryptoMD5 = new MD5CryptoServiceProvider())
            {
                // MD5 yields exactly the 16 bytes the Guid constructor requires, and equal input
                // always gives the same Guid.
                return new Guid(cryptoMD5.ComputeHash(data));
            }
        }
        
        private static readonly RandomNumberGenerator _rnd = RandomNumberGenerator.Create();

        private static int NextRandom(int maxValue)
        {
            var buffer = new byte[4];
            uint range = (uint)maxValue;
            // limit is the largest multiple of range that fits in a uint. Values at or above it
            // are drawn again, so that value % range favors no index. maxValue must be at least 1,
            // because zero makes the modulo throw.
            uint limit = uint.MaxValue - uint.MaxValue % range;
            uint value;
            do
            {
                _rnd.GetBytes(buffer);
                value = BitConverter.ToUInt32(buffer, 0);
            } while (value >= limit);
            return (int)(value % range);
        }

        public static string GetRandomPassword(int length)
        {
            // The first 8 entries are digits, so an index below 8 marks a digit. The whole
            // password is drawn again until it has at least one digit and one letter, so length
            // must be at least 2.
            string chars = "23456789abcdefghijkmnopqrstuvwxyzABCDEFGHJKLMNPQRSTUVWXYZ";
            Char[] password = new Char[length];
            while (true)
            {
                bool d = false;
                bool x = false;
                for (int i = 0; i < length; i++)
                {
                    var p = NextRandom(chars.Length);
                    password[i] = chars[p];
                    if (p < 8)
                        d = true;
                    else
                        x = true;

                }
                if (x && d) break;
            }
            return new string(password);
        }


        public static string GetRandomPIN(int length)
        {
            string chars = "0123456789";
            Char[] pin = new Char[length];
            for (int i = 0; i < length; i++)
            {
                // Digits are independent, so a PIN can start with zero or repeat digits.
                pin[i] = chars[NextRandom(chars.Length)];

            }

            return new string(pin);
        }


        public static byte[] GetRandomBytes(int length)
        {
            var data = new byte[length];
            _rnd.GetBytes(data);
            return data;
        }
        public static byte[] GetHashSHA512(byte[] data)
        {
            using (SHA512Managed sha512 = new SHA512Managed())
            {
                return sha512.ComputeHash(data);
            }
        }
        public static byte[] GetHashSHA256(this byte[] data)
        {
            using (SHA256Managed sha = new SHA256Managed())
            {
                return sha.ComputeHash(data);
            }
        }

        public static byte[] GetHashSHA1(this byte[] data)
        {
            using (SHA1Managed sha = new SHA1Managed())
            {
                return sha.ComputeHash(data);
            }
        }

        //vyzaduje UTF8 encoding when converting the password to bytes
        //konzistence s npgsql
        //http://pgfoundry.org/forum/message.php?msg_id=1003681
        public static byte[] GetHashSHA256(string password)
        {
            var data = Encoding.UTF8.GetBytes(password);
            var hash = GetHashSHA256(data);
            return hash;
        }


        

        public static byte[] GetRandData()//spocte nahodna data
        {
            // These 16 bytes come from a new Guid, not from the shared generator.
            return Guid.NewGuid().ToByteArray();
        }

    }
}
