using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace id.go.torlator.mhdoc.Helper
{
    /// <summary>
    /// Password hashing for pegawai.pwd_hash / pwd_salt (HMAC-SHA512 keyed with a random salt) and
    /// the light encoding of the e-sign login kept in mstbl.
    /// </summary>
    public class CryptoHelper
    {
        public void CreatePasswordHash(string password, out byte[] passwordHash, out byte[] passwordSalt)
        {
            using (var hmac = new HMACSHA512())
            {
                passwordSalt = hmac.Key;
                passwordHash = hmac.ComputeHash(Encoding.UTF8.GetBytes(password));
            }
        }

        public bool VerifyPasswordHash(string password, byte[] storedHash, byte[] storedSalt)
        {
            using (var hmac = new HMACSHA512(storedSalt))
            {
                return hmac.ComputeHash(Encoding.UTF8.GetBytes(password)).SequenceEqual(storedHash);
            }
        }

        /// <summary>
        /// ROT47 over printable ASCII: applying it twice gives the text back, so the same call
        /// both stores and reads the value.
        /// </summary>
        public static string SimpleDecrypt(string text)
        {
            if (string.IsNullOrEmpty(text)) return text;

            var chars = text.ToCharArray();
            for (var i = 0; i < chars.Length; i++)
            {
                if (chars[i] >= '!' && chars[i] <= '~')
                {
                    chars[i] = (char)('!' + (chars[i] - '!' + 47) % 94);
                }
            }
            return new string(chars);
        }
    }
}
