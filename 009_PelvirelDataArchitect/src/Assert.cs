namespace System.SystemExtensions2
{
    /// <summary>
    /// Checks that stop an operation when what it reads is not as expected.
    /// </summary>
    internal static class Assert
    {
        /// <summary>
        /// Throws when <paramref name="condition"/> is false.
        /// </summary>
        internal static void IsTrue(bool condition)
        {
            if (!condition)
                throw new InvalidOperationException("Assertion failed.");
        }
    }
}
