/*
 * Converts values between text forms: decimals to and from a base-62 string of digits and letters,
 * hex strings to and from byte arrays, and byte counts to a short size text. The hex and base-62
 * methods mirror each other, so output of one can be read back by the other.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;

namespace obvaRel.Util
{
    public static class ConvertUtil
    {
        //z decimal na string a zpet - znaky legalni v url
        public static string DecimalToString(decimal dec)
        {
            String sVal = "";
            string sHex = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";
            int l = sHex.Length;
            // Digits come out least significant first and are prepended. Example: 62 gives digit
            // 0, then dec becomes 1, and the final step prepends 1 to give "10".
            while (dec / l >= 1)
            {
                sVal = sHex[(int)(dec % l)] + sVal;
                dec = Math.Floor(dec / l);
            }
            // The last digit is written outside the loop, so 0 gives "0" rather than an empty
            // string.
            sVal = sHex[(int)(dec % l)] + sVal;
            return sVal;
        }

        public static decimal StringToDecimal(string s)
        {

            long multiplier = 1;
            long res = 0;
            string sHex = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";
            for (int i = s.Length - 1; i >= 0; i--)
            {
                int charNum = sHex.IndexOf(s[i]);
                if (charNum == -1) throw new Exception("Invalid char '" + s[i] + "' at position " + i + " in " + s + ".");

                res += multiplier * charNum;
                // The base of 62 matches the table length. Example: "10" gives 0*1 + 1*62 = 62.
                multiplier *= 62;
            }

            return res;
        }

        //prevede hex string na byte[]
        public static byte[] HexStringToByteArray(string hex)
        {
            if (hex.StartsWith("0x"))
                hex = hex.Substring(2);
            // Dashes are removed so that the output of BitConverter.ToString, such as "0A-FF", can
            // be read back.
            hex = hex.Replace("-", "");
            if (hex.Length % 2 != 0) throw new Exception("String length must be divisible by 2.");

            int NumberChars = hex.Length;
            byte[] bytes = new byte[NumberChars / 2];
            for (int i = 0; i < NumberChars; i += 2)
            {
                string hexNumber = hex.Substring(i, 2);
                // Convert.ToByte with base 16 throws on any pair that is not hex.
                bytes[i / 2] = Convert.ToByte(hexNumber, 16);
            }
            return bytes;
        }

        //binarni data prevede na prijemce stringu, pro debug
        public static string ToStringEx(this byte[] bytes)
        {
            // Produces plain hex with no "0x" and no dashes.
            return ByteArrayToHexString(bytes, false, false);
        }
        public static string ByteArrayToHexString(this byte[] bytes, bool prettyPrint = true, bool prefix = true)
        {
            if (bytes == null) return "";

            string s = BitConverter.ToString(bytes);
            if (prettyPrint)
            {
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < s.Length; i++)
                    if (((i + 1) % 3 != 0) || ((i + 1) % 12 == 0) || s[i] != '-')
                    {
                        sb.Append(s[i]);
                    }
                return sb.ToString();
            }
            else
                return (prefix ? "0x" : "") + s.Replace("-", "");


        }


        /// <summary>
        /// Integer division truncates, and values below 10 GB stay in MB, so 5 GB shows as "5120
        /// MB".
        /// </summary>
        public static string ToSizeString(long size)
        {

            if (size < 1024) return size + " B";
            else if (size < 1024 * 1024) return (size / 1024) + " KB";
            else if (size < 1024L * 1024 * 1024 * 10) return (size / 1024 / 1024) + " MB";
            else return (size / 1024 / 1024 / 1024) + " GB";

        }
    }
}
