/*
 * Copies a source table, record by record, into a free table file at ExportFilename whose fields
 * follow the source structure. Create fixes the field list and the record enumerator. Execute
 * opens a local connection on the file's directory, creates the file, appends and fills one row
 * per source record, and reports progress through ProgressFeedback. An exception is reported
 * through ErrorFeedback instead of being thrown, and the file and connection are still closed
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Pelvirel.Business;
using Pelvirel.Domein;

namespace Pelvirel.Data.Exporting
{
    public class DbTableToAdt : BusinessProcessCancelFeedback
    {
        IEnumerator<DbTable> tableEnumerator;
        AdsField[] fields;

        bool append;

        public string ExportFilename { get; private set; }

        public static DbTableToAdt Create(DbTable table, string exportFilename, bool append)
        {
            var tableEnum = new TableRecordEnumerator(table);
            var fields = table.GetDBStruct(true, true);
            
            // For a table named FSSYSTEM, the INIID and USERID fields are left out of the created
            // file and therefore out of the copy.
            if (table.Name == "FSSYSTEM")
            {
                fields = fields.Where(f => f.FieldName != "INIID" && f.FieldName != "USERID").ToArray();
            }

            return new DbTableToAdt
            {
                append = append,
                tableEnumerator = tableEnum,
                fields = fields,
                ExportFilename = exportFilename,
                ProgressFeedback = new ProgressInfoCancelFeedback(),
                ErrorFeedback = new ErrorInfoFeedback()
            };
        }

        public override void Execute()
        {
            IDbConnectionLocal connection = null;
            DbTable about = null;

            try
            {
                connection = DbConnection.CreateLocal(Path.GetDirectoryName(ExportFilename));
                about = connection.CreateFreeTable(ExportFilename, fields, !append);

                var targetFields = about.DBStruct;
                var batchsize = 100;
                var recordcount = 0;

                // Reset places the source before its first record, so the first MoveNext lands on
                // that record.
                tableEnumerator.Reset();
                while (tableEnumerator.MoveNext())
                {
                    recordcount++;
                    var thisTable = tableEnumerator.Current;
                    // A record for which Append returns false is still counted but gets no field
                    // values.
                    if (about.Append())
                    {
                        // Fields are taken from the created file's structure, so a source field
                        // missing there is not copied; empty source fields are skipped and keep
                        // the target's blank value, and a row version is the file's own to keep.
                        foreach (var field in targetFields)
                        {
                            if (!thisTable.FieldIsEmpty(field.FieldName) && field.FieldType != AdsFieldType.RowVersion)
                                about.FieldPut(field.FieldName, thisTable.FieldGet(field));
                        }
                        about.Flush();
                    }

                    // Progress is reported every 100 records and once more after the loop, so 250
                    // records report 100, 200 and then 250.
                    if ((recordcount % batchsize) == 0)
                    {
                        ProgressFeedback.OnActionInfo(ExportingActions.RecordBatchExported, recordcount, ActionState.Running);
                    }
                }

                ProgressFeedback.OnActionInfo(ExportingActions.RecordBatchExported, recordcount, ActionState.Running);
            }
            catch (Exception e)
            {
                // The exception ends the copy but not the method, so the flush and close below
                // still run on a partly written file.
                ErrorFeedback.OnExceptionInfo(this, e);
            }

            if (about != null)
                about.Flush();

            if (about != null)
            {
                about.Close();
            }

            if (connection != null)
                ((IDbConnection)connection).Close();
        }
    }
}
