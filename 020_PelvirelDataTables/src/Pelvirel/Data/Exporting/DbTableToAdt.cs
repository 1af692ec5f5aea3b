/*
 * Copies the records of a DbTable into a local ADS free table file, one record at a time,
 * reporting progress and errors through the feedback objects. Create fixes the field list and a
 * record enumerator, and Execute opens a connection on the file's folder, creates the table from
 * those fields and copies each non-empty field by name. Failures go to ErrorFeedback rather than
 * being thrown, and the table and connection are closed afterwards in both cases.
 */
#nullable enable

using System.Collections.Generic;
using System.IO;
using Pelvirel.Business;
using Pelvirel.Data.Common;
using Pelvirel.Dictionary;
using Pelvirel.Domein;
using Pelvirel.Linq;
using System;

namespace Pelvirel.Data.Exporting;

public class DbTableToAdt : BusinessProcessCancelFeedback
{
    private IEnumerator<DbTable> tableEnumerator;
    private AdsField[] fields;
    private bool append;


    public string ExportFilename { get; private set; }


    public static DbTableToAdt Create(DbTable table, string exportFilename, bool append)
    {
        var enumerator = new TableRecordEnumerator(table);
        var fields = table.GetDBStruct(true, true);	// ophalen met luxe info, ook impliciete velden.
        switch (table.Name) {
            case "FSSYSTEM":
                fields = fields.Where(f => f.FieldName != "INIID" && f.FieldName != "USERID").ToArray();	// FSSXMLDATA bevat (ook) INIID 
                break;
        }
        return new DbTableToAdt {
			append = append,
            tableEnumerator = enumerator,
            fields = fields,
            ExportFilename = exportFilename,
			ProgressFeedback = new Domein.ProgressInfoCancelFeedback(),
			ErrorFeedback = new Business.ErrorInfoFeedback()
		};
    }


    public override void Execute()
    {
        IDbConnectionLocal? adsCon = null;
        DbTable? exportTable = null;
        try
        {
            adsCon = new AdsConnection(Path.GetDirectoryName(ExportFilename)!, AdsServerType.LocalAds11);
            // The third argument is the negation of append, so it is true when not appending.
            exportTable = adsCon.CreateFreeTable(ExportFilename, fields, !append);

            // Copying walks the created table's own structure, so only fields present there are
            // transferred, matched by name.
            var exportFields = exportTable.DBStruct;
            int step = 100;
            int i = 0;
            tableEnumerator.Reset();
            while (tableEnumerator.MoveNext()) {
                i++;
                var readTable = tableEnumerator.Current;
                if (exportTable.Append()) {
                    foreach (AdsField f in exportFields) {
                        // Empty source fields are left unset in the appended record.
                        if (!readTable.FieldIsEmpty(f.FieldName)) {
                            exportTable.FieldPut(f.FieldName, readTable.FieldGet(f));
                        }
                    }
                    exportTable.Flush();
                }

				if (i % step == 0) {
					ProgressFeedback.OnActionInfo(ExportingActions.RecordBatchExported, i, ActionState.Step);
				}
			}
			// The final report carries the total, which the step reports miss unless it is a
			// multiple of 100.
			ProgressFeedback.OnActionInfo(ExportingActions.RecordBatchExported, i, ActionState.Step);
		}
		catch (Exception ex) {
			ErrorFeedback.OnExceptionInfo(this, ex);
		}
        exportTable?.Flush();
        exportTable?.Close();
        adsCon?.Close();
    }
}
