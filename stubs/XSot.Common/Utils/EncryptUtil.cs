// Stand-in for EncryptUtil of XSot.Common, the maker's common library, which no registry serves.
// Only the members that ResourceTools calls, written from its callers; the CRC-32 is SharpZipLib's.
using System.Security.Cryptography;
using System.Text;
using ICSharpCode.SharpZipLib.Checksum;

namespace XSot.Common.Utils
{
    public static class EncryptUtil
    {
        /// <summary>
        /// The CRC-32 of the UTF-8 bytes of the text, as a number.
        /// </summary>
        public static long GetCRC32String(string value)
        {
            Crc32 crc = new Crc32();
            crc.Update(Encoding.UTF8.GetBytes(value));
            return crc.Value;
        }

        /// <summary>
        /// The SHA-1 of the UTF-8 bytes of the text as hex, upper-case when upper is true.
        /// </summary>
        public static string GetSha1String(string value, bool upper)
        {
            using (SHA1 sha1 = SHA1.Create())
            {
                return ToHex(sha1.ComputeHash(Encoding.UTF8.GetBytes(value)), upper);
            }
        }

        /// <summary>
        /// The MD5 of the UTF-8 bytes of the text as hex, upper-case when upper is true.
        /// </summary>
        public static string GetMD5String(string value, bool upper)
        {
            using (MD5 md5 = MD5.Create())
            {
                return ToHex(md5.ComputeHash(Encoding.UTF8.GetBytes(value)), upper);
            }
        }

        private static string ToHex(byte[] bytes, bool upper)
        {
            StringBuilder builder = new StringBuilder(bytes.Length * 2);
            foreach (byte b in bytes)
            {
                builder.Append(b.ToString(upper ? "X2" : "x2"));
            }
            return builder.ToString();
        }
    }
}
