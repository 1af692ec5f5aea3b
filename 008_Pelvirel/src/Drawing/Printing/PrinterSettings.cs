/*
 * Lists installed printer names, preferring a printing service from the library's global settings
 * and falling back to the system's printer list.
 */
using System.Linq;
using System.Collections.Generic;
using System.Drawing.Printing;

namespace Pelvirel.Drawing.Printing
{
    public static class PrinterSettings
    {
        public static IEnumerable<string> InstalledPrinters
        {
            get
            {
                // The system type is named in full below because this class shares its name.
                var printingService = Library.GlobalSettings.PrintingService;
                if (printingService != null)
                {
                    return printingService.GetInstalledPrinters();
                }
                else
                    return System.Drawing.Printing.PrinterSettings.InstalledPrinters.Cast<string>();
            }
        }
    }
}
