/*
 * Creates random keys, hashes a value joined with such a key using SHA-256 and returns the result
 * as Base64, and checks a stored hash by recomputing it.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Pelvirel.Cryptography
{
    public class Hasher
    {
        const int SaltLenght = 16;

        public string MaakSluitel()
        {
            byte[] Salt;
            using (System.Security.Cryptography.RandomNumberGenerator crng = System.Security.Cryptography.RandomNumberGenerator.Create())
            {
                // 16 random bytes give a 24-character Base64 string.
                crng.GetBytes(Salt = new byte[SaltLenght]);
            }
            return Convert.ToBase64String(Salt);
        }

        public string MaakHash(string value, string key)
        {
            string HashEncriptString = "";
            using (var sha256 = SHA256.Create())
            {
                string toEncript = value + key;
                // Each char is cast to a byte, which keeps only its low 8 bits.
                var SaltedPW = toEncript.Select(s => (byte)s).ToArray();
                var HashedBytes = sha256.ComputeHash(SaltedPW);
                // SHA-256 gives 32 bytes, which is 44 Base64 characters.
                HashEncriptString = Convert.ToBase64String(HashedBytes);
            }            
            return HashEncriptString;
        }

        public bool IsGelijkAan(string hash, string value, string key)
        {
            // Plain comparison of the Base64 text.
            return (hash == MaakHash(value, key));
        }
    }
}
