/*
 * Copies every record of a SourceReader into a DbTable, pairing destination and source fields by
 * position and converting values whose types differ. Rows are flushed every recordBatchSize
 * records and once more at the end, with a progress event at each flush. Any exception is passed
 * to the error feedback rather than thrown, and a completed event with the count of records
 * written always follows.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System.Runtime.CompilerServices;

namespace Pelvirel.Data.Importing;

public class DbTableWriter
{
    public enum Action
    {
        WriteRecord
    }
	
	public static void Write(Pelvirel.Business.BusinessProcessCancelFeedback feedback, DbTable destination, SourceReader source, IEnumerable<Field> fieldsDestination, IList<Field> fieldsSource, int recordBatchSize)
	{
        int count = 0;
        try
        {
            source.Reset();
            while (source.MoveNext())
            {
                // When AppendBatch returns false the record is skipped and not counted.
                if (destination.AppendBatch())
                {
                    int fieldnr = 0;
                    foreach (Field fdest in fieldsDestination)
                    {
                        // The nth destination field takes the nth source field, so fieldsSource
                        // needs at least as many entries as fieldsDestination.
                        Field fsource = fieldsSource[fieldnr++];
                        // Asymetric and RowVersion fields are never written, but their source
                        // index still advances.
                        if (fdest.Type != DbFieldType.Asymetric && fdest.Type != DbFieldType.RowVersion)
                        {
                            object value = source.Current.GetValue(fsource);
                            // A null value leaves the destination field unset.
                            if (value != null)
                            {
                                if (fsource.Type != fdest.Type)
                                {
                                    try
                                    {
                                        value = Common.Convert.To(fsource.Type, value, fdest.Type);
                                    }
                                    catch (InvalidCastException)
                                    {
                                        // Row numbers start at 1, and CSV sources add one for the
                                        // header line. The third record (count 2) of a CSV is
                                        // reported as row 4.
                                        throw new FormatException($"Source contains a value with an invalid format.\r\nValue is '{value}' for field '{fsource.Name}' on row number {count + 1 + (source is CSVSourceReader ? 1 : 0)}.\r\n");
                                    }
                                    catch(FormatException)
                                    {
                                        throw new FormatException($"Source contains a value with an invalid format.\r\nValue is '{value}' for field '{fsource.Name}' on row number {count + 1+ (source is CSVSourceReader ? 1 : 0)}.\r\n");
                                    }
                                }
                                destination.FieldPut(fdest.Name, value);
                            }
                        }
                    }
                    count++;
                    // A recordBatchSize of zero makes this modulo throw DivideByZeroException,
                    // which the outer catch reports after the first record.
                    if (count % recordBatchSize == 0)
                    {
                        feedback.ProgressFeedback.OnActionInfo(Action.WriteRecord, count);
                        destination.FlushBatch();
                    }
                }
            }
            // Writes the last partial batch.
            destination.FlushBatch();
        }
        catch (Exception ex)
        {
            feedback.ErrorFeedback.OnExceptionInfo(string.Empty, ex);
        }
        // Also runs after an error, reporting only the records counted before it.
        feedback.ProgressFeedback.OnActionInfo(Action.WriteRecord, count, Domein.ActionState.Completed);
    }
}
