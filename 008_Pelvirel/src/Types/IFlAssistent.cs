using System;
namespace Pelvirel.Types
{
    /// <summary>
    /// Succinct wrapper voor het File en DateTime object
    /// </summary>
    public interface IFlAssistent
    {
        /// <summary>
        /// Wrapper voor File.Exists
        /// </summary>
        bool FileExists(string path);
        /// <summary>
        /// Lets the current time be replaced in tests.
        /// </summary>
        DateTime GetDateTimeNow();
    }
}
