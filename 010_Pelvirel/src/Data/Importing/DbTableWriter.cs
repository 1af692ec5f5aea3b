/*
 * Copies every record from a SourceReader into a destination DbTable. It pairs destination and
 * source fields by position and converts values whose types differ. Records are appended in
 * batches, flushed and reported every recordBatchSize records, with a final flush at the end. Any
 * failure goes to the error feedback instead of propagating. Progress is then reported as finished
 * with the count written so far.
 */
using System;
using System.Collections.Generic;
using Pelvirel.Business;
using Pelvirel.Data.Meta;
using Pelvirel.Domein;

namespace Pelvirel.Data.Importing
{
	public class DbTableWriter
	{
		public enum Action
		{
			WriteRecord
		}

		public static void Write(BusinessProcessCancelFeedback feedback, DbTable destination, SourceReader source, IEnumerable<Field> fieldsDestination, IList<Field> fieldsSource, int recordBatchSize)
		{
			int record = 0;
			try
			{
				source.Reset();
				while (source.MoveNext())
				{
					// When AppendBatch returns false, the source record is skipped and not
					// counted.
					if (destination.AppendBatch())
					{
						int i = 0;
						foreach (var fieldDestination in fieldsDestination)
						{
							// fieldsSource must list at least as many fields as fieldsDestination,
							// in matching order.
							var fieldSource = fieldsSource[i++];
							// Binary and Memo destination fields are never filled.
							if (fieldDestination.Type != Common.DbFieldType.Binary && fieldDestination.Type != Common.DbFieldType.Memo)
							{
								var value = source.Current.GetValue(fieldSource);
								// Null source values leave the destination field unset.
								if (value != null)
								{
									if (fieldSource.Type != fieldDestination.Type)
									{
										try
										{
											value = Common.Convert.To(fieldSource.Type, value, fieldDestination.Type);
										}
										catch (InvalidCastException)
										{
											// Reports a one-based row number, plus one more for
											// CSV to count its header line. For example, the first
											// record of a CSV file is reported as row 2.
											throw new FormatException($"Source contains a value with an invalid format.\r\nValue is '{value}' for field '{fieldSource.Name}' on row number {record + 1 + (source is CSVSourceReader ? 1 : 0)}.\r\n");
										}
										catch (FormatException)
										{
											throw new FormatException($"Source contains a value with an invalid format.\r\nValue is '{value}' for field '{fieldSource.Name}' on row number {record + 1 + (source is CSVSourceReader ? 1 : 0)}.\r\n");
										}
									}
									destination.FieldPut(fieldDestination.Name, value);
								}
							}
						}
						record++;
						// With a batch size of 100, this flushes after records 100, 200, and so
						// on.
						if (record % recordBatchSize == 0)
						{
							feedback.ProgressFeedback.OnActionInfo(Action.WriteRecord, record, ActionState.Running);
							destination.FlushBatch();
						}
					}
				}
				// Flushes the remaining records of a partial last batch.
				destination.FlushBatch();

			}
			catch (Exception e)
			{
				feedback.ErrorFeedback.OnExceptionInfo("", e);
			}

			feedback.ProgressFeedback.OnActionInfo(Action.WriteRecord, record, ActionState.Finished);
		}
	}
}
