/*
 * Declares a service that returns the installed printers as a list of strings.
 */
using System.Collections.Generic;

namespace Pelvirel.Application.Core.Printing;

public interface IPrintingService
{
    IList<string> GetInstalledPrinters();
}
