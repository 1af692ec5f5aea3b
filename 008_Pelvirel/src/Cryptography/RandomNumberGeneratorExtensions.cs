#if NETFRAMEWORK
using System;

namespace Pelvirel.Cryptography
{
    /// <summary>
    /// RandomNumberGenerator.GetInt32, which .NET Framework lacks.
    /// </summary>
    internal static class RandomNumberGeneratorExtensions
    {
        extension(System.Security.Cryptography.RandomNumberGenerator)
        {
            /// <summary>
            /// A uniform random number from 0 to toExclusive - 1 (rejection sampling, so no value
            /// is favoured).
            /// </summary>
            public static int GetInt32(int toExclusive)
            {
                if (toExclusive <= 0)
                    throw new ArgumentOutOfRangeException(nameof(toExclusive));
                uint range = (uint)toExclusive;
                uint limit = uint.MaxValue - (uint.MaxValue % range);
                var bytes = new byte[4];
                using (var rng = System.Security.Cryptography.RandomNumberGenerator.Create())
                {
                    while (true)
                    {
                        rng.GetBytes(bytes);
                        uint value = BitConverter.ToUInt32(bytes, 0);
                        if (value < limit)
                            return (int)(value % range);
                    }
                }
            }
        }
    }
}
#endif
