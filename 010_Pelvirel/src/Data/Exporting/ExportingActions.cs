/*
 * Names the export progress actions; there is only one, RecordBatchExported.
 */
namespace Pelvirel.Data.Exporting;

public enum ExportingActions
{
    RecordBatchExported
}
