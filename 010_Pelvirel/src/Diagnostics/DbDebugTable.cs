/*
 * Wraps a table to record its writes and count its navigation calls in static state shared by all
 * instances. Appends, deletes and field writes go into ActivityList, nested as mutation type, then
 * file name, then record number, then field name to value. Goto, SetOrder, seek, skip and
 * record-lock calls each bump a static counter. Close decrements the open count for the file in
 * DbDebugConnection.OpenTables. Every override passes its arguments to the base and returns the
 * base result.
 */
using System;
using System.Collections.Generic;

using Pelvirel.Data.Common;
using Pelvirel.Framework.Core;
using Pelvirel.Framework.Core.Legacy;

namespace Pelvirel.Diagnostics
{
    //Hier gaat het om een test met een decorator.
	public class DbDebugTable : DecoratedDbTable
	{
        /// <summary>
        /// Levels of the activity tree, from outermost to innermost: mutation type, then file name,
        /// then record number, then field name to the last value written.
        /// </summary>
        public class Activities : Dictionary<MutatieTypes, Tables> { }
        public class Tables : Dictionary<string, Records> { }
        public class Records : Dictionary<int, Fields> { }
        public class Fields : Dictionary<string, object> { }

        public enum MutatieTypes
        {
            Delete,
            Fieldput,
            Append
        }

        public DbDebugTable(DbTable decorator) : base(decorator)
		{
		}

		/// <summary>
		/// Seeded with all three mutation types, so the indexer in AddActivity always finds its
		/// key. The list is static, so entries from every table and thread collect here.
		/// </summary>
		public static Activities ActivityList = new Activities
											 {
												 { MutatieTypes.Delete, new Tables() }, 
												 { MutatieTypes.Fieldput, new Tables() }, 
												 { MutatieTypes.Append, new Tables() }
											 };

        /// <summary>
        /// Clears the inner tables but keeps the three type keys, so recording can go on right
        /// after a reset.
        /// </summary>
        public static void ResetActivityList()
        {
            ActivityList[MutatieTypes.Delete].Clear();
            ActivityList[MutatieTypes.Fieldput].Clear();
            ActivityList[MutatieTypes.Append].Clear();
        }

		/// <summary>
		/// Keys by SourceTable.FileName and SourceTable.RecNo at the moment of the call, creating
		/// missing levels on the way. A later write to the same field overwrites the earlier one:
		/// writing NAAM as a and then as b on record 7 leaves only b. Appends and deletes use the
		/// defaults, so they log an empty field name mapped to null.
		/// </summary>
		void AddActivity(MutatieTypes mutatieType, string fieldName = "", object Value = null)
		{
			// The lock keeps the check-then-add steps on the shared dictionaries from interleaving
			// between callers.
			lock (ActivityList)
			{
				var tablesList = ActivityList[mutatieType];

				Records recordList;
				if (!tablesList.TryGetValue(SourceTable.FileName, out recordList))
				{
					recordList = new Records();
					tablesList.Add(SourceTable.FileName, recordList);
				}

				Fields fieldList;
				if (!recordList.TryGetValue(SourceTable.RecNo, out fieldList))
				{
					fieldList = new Fields();
					recordList.Add(SourceTable.RecNo, fieldList);
				}

				fieldList[fieldName] = Value;
			}
		}

        /// <summary>
        /// Static counters shared by all instances; the code here only increments them, and
        /// ResetActivityList does not touch them.
        /// </summary>
        static long SkipOps = 0, SetOrderOperations = 0, SeekOperations = 0, GotoOperations = 0, RLockOps = 0;

        public override bool Append()
        {
            // Logged after base.Append, so the entry uses the record number current once the
            // append has run, and it is logged whether or not the append succeeded.
            var result = base.Append();
            AddActivity(MutatieTypes.Append);
            return result;
        }

        public override bool Delete(int deleteReden = 0, System.Action<string> logAction = null, bool flushen = true)
        {
            // Logged before base.Delete, so the entry uses the record number of the row being
            // deleted, even if the delete then fails.
            AddActivity(MutatieTypes.Delete);
            return base.Delete(deleteReden, logAction, flushen);
        }

        public override bool FieldPut(int uFieldName, bool uNewValue)
        {
            // The positional overloads key the field by its number as text, so field 3 is logged
            // under 3. A field written both by position and by name therefore appears under two
            // keys.
            AddActivity(MutatieTypes.Fieldput, uFieldName.ToString(), uNewValue);
            return base.FieldPut(uFieldName, uNewValue);
        }
        public override DateTime FieldPut(int uFieldName, DateTime uNewValue)
        {
            AddActivity(MutatieTypes.Fieldput, uFieldName.ToString(), uNewValue);
            return base.FieldPut(uFieldName, uNewValue);
        }
        public override double FieldPut(int uFieldName, double uNewValue)
        {
            AddActivity(MutatieTypes.Fieldput, uFieldName.ToString(), uNewValue);
            return base.FieldPut(uFieldName, uNewValue);
        }
        public override int FieldPut(int uFieldName, int uNewValue)
        {
            AddActivity(MutatieTypes.Fieldput, uFieldName.ToString(), uNewValue);
            return base.FieldPut(uFieldName, uNewValue);
        }
        public override object FieldPut(int uFieldName, object uNewValue)
        {
            AddActivity(MutatieTypes.Fieldput, uFieldName.ToString(), uNewValue);
            return base.FieldPut(uFieldName, uNewValue);
        }
        public override string FieldPut(int uFieldName, string uNewValue)
        {
            AddActivity(MutatieTypes.Fieldput, uFieldName.ToString(), uNewValue);
            return base.FieldPut(uFieldName, uNewValue);
        }
        public override TimeSpan FieldPut(int uFieldName, TimeSpan uNewValue)
        {
            AddActivity(MutatieTypes.Fieldput, uFieldName.ToString(), uNewValue);
            return base.FieldPut(uFieldName, uNewValue);
        }
        public override byte[] FieldPut(string cField, byte[] b)
        {
            AddActivity(MutatieTypes.Fieldput, cField, b);
            return base.FieldPut(cField, b);
        }
        public override void FieldPut(string fieldName, string value, bool unicode = false)
        {
            AddActivity(MutatieTypes.Fieldput, fieldName, value);
            base.FieldPut(fieldName, value, unicode);
        }
        public override bool FieldPut(string uFieldName, bool uNewValue)
        {
            AddActivity(MutatieTypes.Fieldput, uFieldName, uNewValue);
            return base.FieldPut(uFieldName, uNewValue);
        }
        public override DateTime FieldPut(string uFieldName, DateTime uNewValue)
        {
            AddActivity(MutatieTypes.Fieldput, uFieldName, uNewValue);
            return base.FieldPut(uFieldName, uNewValue);
        }
        public override double FieldPut(string uFieldName, double uNewValue)
        {
            AddActivity(MutatieTypes.Fieldput, uFieldName, uNewValue);
            return base.FieldPut(uFieldName, uNewValue);
        }
        public override int FieldPut(string uFieldName, int uNewValue)
        {
            AddActivity(MutatieTypes.Fieldput, uFieldName, uNewValue);
            return base.FieldPut(uFieldName, uNewValue);
        }
        public override string FieldPut(string uFieldName, string uNewValue)
        {
            AddActivity(MutatieTypes.Fieldput, uFieldName, uNewValue);
            return base.FieldPut(uFieldName, uNewValue);
        }
        public override TimeSpan FieldPut(string uFieldName, TimeSpan uNewValue)
        {
            AddActivity(MutatieTypes.Fieldput, uFieldName, uNewValue);
            return base.FieldPut(uFieldName, uNewValue);
        }
        public override double FieldPutF(string uFieldName, double uNewValue, int maxDecimals = 5)
        {
            // Logs the value as passed in; maxDecimals is handed to the base only.
            AddActivity(MutatieTypes.Fieldput, uFieldName, uNewValue);
            return base.FieldPutF(uFieldName, uNewValue, maxDecimals);
        }
        public override void FieldPutSetEmpty(string uFieldName)
        {
            // Logs the text marker <EMPTY> in place of a value, since no value is passed.
            AddActivity(MutatieTypes.Fieldput, uFieldName, "<EMPTY>");
            base.FieldPutSetEmpty(uFieldName);
        }
        public override void FieldPutT(string uFieldName, DateTime uNewValue)
        {
            AddActivity(MutatieTypes.Fieldput, uFieldName, uNewValue);
            base.FieldPutT(uFieldName, uNewValue);
        }
        public override void FieldPutT(string uFieldName, TimeSpan uNewValue)
        {
            AddActivity(MutatieTypes.Fieldput, uFieldName, uNewValue);
            base.FieldPutT(uFieldName, uNewValue);
        }
        public override void FieldPutTimestamp(string uFieldName, DateTime uNewValue)
        {
            AddActivity(MutatieTypes.Fieldput, uFieldName, uNewValue);
            base.FieldPutTimestamp(uFieldName, uNewValue);
        }
        public override void FieldPutTS(string uFieldName, DateTime uNewValue)
        {
            AddActivity(MutatieTypes.Fieldput, uFieldName, uNewValue);
            base.FieldPutTS(uFieldName, uNewValue);
        }
        public override string FieldPutUTF8(string uFieldName, string uNewValue)
        {
            AddActivity(MutatieTypes.Fieldput, uFieldName, uNewValue);
            return base.FieldPutUTF8(uFieldName, uNewValue);
        }
        public override string FieldPutUTF8IfNeeded(string uFieldName, string uNewValue)
        {
            AddActivity(MutatieTypes.Fieldput, uFieldName, uNewValue);
            return base.FieldPutUTF8IfNeeded(uFieldName, uNewValue);
        }

        public override bool Close()
        {
            // Lock on the shared open-table map so the read, decrement and write back happen as
            // one step.
            lock (DbDebugConnection.OpenTables)
            {
                int openingen;
                // Only files present in the map are touched; a count of 2 becomes 1 and is stored,
                // while a count of 1 drops to 0 and the entry is removed. If the file is absent,
                // nothing changes and the table is still closed.
                if (DbDebugConnection.OpenTables.TryGetValue(SourceTable.FileName, out openingen))
                {
                    openingen--;
                    if (openingen == 0)
                    {
                        DbDebugConnection.OpenTables.Remove(SourceTable.FileName);
                    }
                    else
                    {
                        DbDebugConnection.OpenTables[SourceTable.FileName] = openingen;
                    }
                }
            }
            // The base Close runs after the lock is released, whatever the bookkeeping found.
            return base.Close();
        }

        public override bool Goto(int nRecordNumber)
        {
            GotoOperations++;
            return base.Goto(nRecordNumber);
        }
        /// <summary>
        /// Navigation counters below count calls, not records: Skip(10) adds one to SkipOps, the
        /// same as Skip().
        /// </summary>
        public override bool  SetOrder(int uOrder)
        {
            SetOrderOperations++;
	        return base.SetOrder(uOrder);
        }

        /// <summary>
        /// Every seek variant, including SeekDouble, SeekLast, SeekLong and the SeekSoft forms,
        /// adds to the one SeekOperations counter.
        /// </summary>
        public override bool Seek(object uKey)
        {
            SeekOperations++;
            return base.Seek(uKey);
        }
        public override bool Seek(params object[] args)
        {
            SeekOperations++;
            return base.Seek(args);
        }
        public override bool Seek(bool last, params object[] args)
        {
            SeekOperations++;
            return base.Seek(last, args);
        }

        public override bool Seek(object uKey, bool lSoftSeek, bool lLast)
        {
            SeekOperations++;
            return base.Seek(uKey, lSoftSeek, lLast);
        }

        public override bool SeekDouble(double key)
        {
            SeekOperations++;
            return base.SeekDouble(key);
        }
        public override bool SeekLast(object uKey)
        {
            SeekOperations++;
            return base.SeekLast(uKey);
        }

        public override bool Skip()
        {
            SkipOps++;
            return base.Skip();
        }

        public override bool Skip(int nRecordCount)
        {
            SkipOps++;
            return base.Skip(nRecordCount);
        }

        /// <summary>
        /// Counts lock requests whether or not the base grants the lock.
        /// </summary>
        public override bool RLock()
        {
            RLockOps++;
            return base.RLock();
        }

        public override bool SeekLong(long uKey)
        {
            SeekOperations++;
            return base.SeekLong(uKey);
        }
        public override bool SeekSoft(object uKey)
        {
            SeekOperations++;
            return base.SeekSoft(uKey);
        }
        public override bool SeekSoft(params object[] args)
        {
            SeekOperations++;
            return base.SeekSoft(args);
        }

        public override bool SeekSoft(bool adsTimeStamp, params object[] args)
        {
            SeekOperations++;
            return base.SeekSoft(adsTimeStamp, args);
        }
    }
}
