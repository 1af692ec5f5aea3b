/*
 * Log file formats with fixed values: TEXT is 0, XML is 1 and JSON is 2.
 */
namespace Pelvirel.Log.ExtFileLogger.Models
{
    public enum LogFileType
    {
        TEXT=0,
        XML=1,
        JSON=2,
    }
}
