/*
 * Identifies the source that a log belongs to, with fixed numeric values from Generic at 0 up to
 * 5.
 */
namespace Pelvirel.Log.ExtFileLogger.Models
{
    public enum LogSourceType
    {
        Generic=0,
        Storecove_EInvoice = 1,
        BusinessCentral_EKT = 2,
        BusinessCentral_Accounting = 3,
        ExactGlobeClickker_Accounting = 4,
        Netvisor_EInvoice = 5
    }
}
