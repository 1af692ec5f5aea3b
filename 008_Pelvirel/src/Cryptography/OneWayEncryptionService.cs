/*
 * Produces and checks salted PBKDF2 password hashes, stored as one colon-separated string of
 * iteration count, Base64 salt and Base64 derived bytes. GenerateHash draws a fresh random salt on
 * every call. CheckHash reads the count and salt back out of the stored string, derives as many
 * bytes as the stored hash holds, and compares the two.
 */
using System;
using System.Security.Cryptography;

namespace Pelvirel.Cryptography {
    public class OneWayEncryptionService {
        // These constants may be changed without breaking existing hashes.
        public const Int32 SaltByteSize = 24;
        public const Int32 HashByteSize = 100;
        // These constants define the encoding and may not be changed.
        public const Int32 IterationIndex = 0;
        public const Int32 SaltIndex = 1;
        public const Int32 Pbkdf2Index = 2;
        public const Int32 Iterations = 5000;

        public static string GenerateHash(string input) {
            using (var cryptoProvider = System.Security.Cryptography.RandomNumberGenerator.Create()) {
                Byte[] salt = new Byte[SaltByteSize];
                cryptoProvider.GetBytes(salt);

                Byte[] hash = GetBytes(input, salt, Iterations, HashByteSize);
                // With these constants the result is "5000:", then a 32-character salt, then ":"
                // and a 136-character hash.
                return string.Join(
                    ":",
                    Iterations.ToString(),
                    Convert.ToBase64String(salt),
                    Convert.ToBase64String(hash)
                );
            }
        }

        private static Boolean Equals(byte[] a, byte[] b) {
            // Returns false on a length mismatch before any bytes are compared.
            return a.Length == b.Length && a.SequenceEqual(b);
        }

#pragma warning disable IDE0051 // Een niet-gebruikte privé-member verwijderen
        private static Boolean SlowEquals(Byte[] a, Byte[] b) {
            UInt32 diff = (UInt32)a.Length ^ (UInt32)b.Length;
            for (Int32 i = 0; i < a.Length && i < b.Length; i++)
                diff = diff | ((UInt32)a[i] ^ (UInt32)b[i]);
            return diff == 0;
        }
#pragma warning restore IDE0051 // Een niet-gebruikte privé-member verwijderen

        private static Byte[] GetBytes(String password, Byte[] salt, Int32 iterations, Int32 outputBytes) {
            // Rfc2898DeriveBytes implements PBKDF2, and this constructor uses its default
            // HMAC-SHA1.
            Rfc2898DeriveBytes pbkdf2 = new(password, salt) {
                IterationCount = iterations
            };

            return pbkdf2.GetBytes(outputBytes);
        }

        public static bool CheckHash(string input, string hash) {
            // Null or empty input or hash gives false; a hash string without three parts, or with
            // an invalid count or invalid Base64, throws instead.
            if (string.IsNullOrEmpty(input) || string.IsNullOrEmpty(hash))
                return false;

            var segments = hash.Split(':');
            var iterations = Int32.Parse(segments[IterationIndex]);
            var salt = Convert.FromBase64String(segments[SaltIndex]);
            var localHash = Convert.FromBase64String(segments[Pbkdf2Index]);

            // The iteration count and output length come from the stored string, not from the
            // constants.
            var checkHash = GetBytes(input, salt, iterations, localHash.Length);
            return Equals(localHash, checkHash);
        }
    }
}
