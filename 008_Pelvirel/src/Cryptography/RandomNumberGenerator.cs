/*
 * Draws a random number from a cryptographic source into Result and can cut its decimal text to a
 * set length.
 */
using System;
using System.Linq;
namespace Pelvirel.Cryptography
{
    public class RandomNumberGenerator : IRandomItemGenerator<ulong>
    {
        public ulong Result { get; private set; }

        public int Length { get; private set; }

        private void Number(bool strong)
        {
            var data = new Byte[8];

            using (var rng = System.Security.Cryptography.RandomNumberGenerator.Create())
            {
                rng.GetBytes(data);
            }

            // With strong, all 8 bytes form a ulong; otherwise only the first two bytes are used,
            // giving 0 to 65535.
            Result = strong ? BitConverter.ToUInt64(data, 0) : BitConverter.ToUInt16(data, 0);
        }

        public string ResultAsString()
        {
            // Takes the first Length digits: 48213 with Length 3 gives "482", and with Length 20
            // gives the whole "48213".
            return new string(Result.ToString().Take(Length).ToArray());
        }

        public void Generate()
        {
            Generate(20, false);
        }

        public void Generate(int length, bool strong)
        {
            Length = length;
            Number(strong);
        }
    }
}
