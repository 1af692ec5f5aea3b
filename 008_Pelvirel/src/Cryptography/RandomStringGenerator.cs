/*
 * Builds random strings from a character alphabet chosen through a fluent Options object, picking
 * each character with the cryptographic RandomNumberGenerator.GetInt32. Lowercase letters are
 * always included, and the options add uppercase letters, digits and symbols.
 */
namespace Pelvirel.Cryptography
{
    public class RandomStringGenerator : IRandomItemGenerator<string>
    {
        public class Options
        {
            /// <summary>
            /// Each read builds a new instance, so changing the returned object does not alter
            /// later defaults.
            /// </summary>
            public static Options Default { get => new Options().UseNumericCharacters(true).UseSpecialCharacters(true).UseUpperCaseAlphabeticCharacters(true).StringLength(12); }

            public bool UpperCaseAlphabeticCharacters { get; set; }
            public bool NumericCharacters { get; set; }
            public bool SpecialCharacters { get; set; }
            public int Length { get; set; }

            public Options UseUpperCaseAlphabeticCharacters(bool use = true)
            {
                UpperCaseAlphabeticCharacters = use;
                return this;
            }


            public Options UseNumericCharacters(bool use = true)
            {
                NumericCharacters = use;
                return this;
            }

            public Options UseSpecialCharacters(bool use = true)
            {
                SpecialCharacters = use;
                return this;
            }

            public Options StringLength(int length)
            {
                Length = length;
                return this;
            }

        }

        private const string LowerCaseAlphabeticCharacterSet = "abcdefghijklmnopqrstuvwxyz";
        private const string UpperCaseAlphabeticCharacterSet = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        private const string NumericCharacterSet = "0123456789";
        private const string SpecialCharacterSet = "~!@#$%^&*()/\\[]{}-=_+,.?";

        public RandomStringGenerator()
        {
        }

        public RandomStringGenerator(Options options)
        {
            GeneratorOptions = options;
        }

        /// <summary>
        /// Must be set before Generate, since the parameterless constructor leaves it null and
        /// Generate reads it without a check.
        /// </summary>
        public Options GeneratorOptions { get; set; }

        public string Result { get; private set; }

        public void Generate()
        {
            var alphabet = LowerCaseAlphabeticCharacterSet;
            // With all three options on, the alphabet holds 26 + 26 + 10 + 24 = 86 characters.
            if (GeneratorOptions.UpperCaseAlphabeticCharacters) alphabet += UpperCaseAlphabeticCharacterSet;
            if (GeneratorOptions.NumericCharacters) alphabet += NumericCharacterSet;
            if (GeneratorOptions.SpecialCharacters) alphabet += SpecialCharacterSet;

            Result = "";
            // A Length of zero or less leaves Result empty.
            for (var i = 0; i < GeneratorOptions.Length; i++)
            {
                // GetInt32 returns a uniform index from 0 to alphabet.Length - 1.
                Result += alphabet[System.Security.Cryptography.RandomNumberGenerator.GetInt32(alphabet.Length)];
            }
        }
    }
}
