using Pelvirel.Application.Core.Printing;

namespace Pelvirel.Library
{
    /// <summary>
    /// Settings of the library that the program sets once at start-up.
    /// </summary>
    public static class GlobalSettings
    {
        /// <summary>
        /// Where printers come from when the machine's own list is not the one to use (for
        /// instance a remote session); null means the installed printers.
        /// </summary>
        public static IPrintingService PrintingService { get; set; }
    }
}
