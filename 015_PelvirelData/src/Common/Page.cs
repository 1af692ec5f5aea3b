/*
 * Buffers the rows of one query result as Record objects and tracks a cursor over them through
 * Index. Load reads every row from a DbDataReader, reusing existing records when the same command
 * text is run again and rebuilding everything otherwise. pageCount, not the list length, marks how
 * many entries are valid, because the reuse path can leave extra entries at the end of the list.
 * After any Load, the cursor sits on the first row, or at -1 when nothing was read.
 */
using Pelvirel.Data;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;

namespace Pelvirel.Data.Common
{
    public class Page
    {
        /// <summary>
        /// The list may hold more entries than pageCount after a reused load with fewer rows, so
        /// loops go to pageCount.
        /// </summary>
        List<Record> page = new List<Record>();
        private int pageCount;

        public DateTime LoadedOn;
        public int RowOffset { get; set; } = -1;
        public int Index = -1;
        public bool IsLastPage;

        private string Command = string.Empty;

        internal int Size { get { return pageCount; } }

        public MetaRecord Meta { get; private set; }

        public Record Current
        {
            get
            {
                // An Index of -1 means no current row, so an empty record is returned instead of
                // indexing the list.
                if (Index < 0)
                    return Record.Empty;
                else
                    return page[Index];
            }
        }

        internal void Reset()
        {
            page.Clear();
            Meta = null;
            pageCount = 0;
            Index = -1;
            IsLastPage = false;
        }

        internal void ResetRecycle()
        {
            Index = -1;
            IsLastPage = false;
        }

        public bool IsNotTooOld()
        {
            // Counts as fresh when loaded less than 500 ms ago, measured in UTC like LoadedOn.
            return (DateTime.UtcNow - LoadedOn).TotalMilliseconds < 500;
        }

        public double GetAge()
        {
            return (DateTime.UtcNow - LoadedOn).TotalMilliseconds;
        }

        internal void Add(Record record)
        {
            page.Add(record);
            pageCount++;
        }

        internal int GetNrOfTouchedRecords()
        {
            int count = 0;
            for (int i = 0; i < pageCount; i++)
                if(page[i].IsTouched)
                    count++;
            return count;
         }

        internal void Load(DbCommand command, DbDataReader reader, RecordReader recordReader, bool reversed = false, int commandTimeout = 0)
        {
            // Records are reused only if metadata exists and the command text matches the previous
            // load; a null command always forces a full rebuild.
            if (command != null && Meta != null && Command == command.CommandText)
            {
                ResetRecycle();

                DateTime start = commandTimeout > 0 ? DateTime.Now : DateTime.MinValue;

                int i = 0;

                try
                {
                    while (reader.Read())
                    {
                        // Grows the list only when this result has more rows than the earlier one
                        // did.
                        if (i >= pageCount)
                        {
                            page.Add(new PostgresRecord(this.Meta) {RowIndex = pageCount});
                            pageCount++;
                        }

                    Record record = page[i++];

                    // Records with a Cache are replaced by a new record rather than overwritten in
                    // place.
                    if (record.Cache != null)
                    {
                        int index = i - 1;
                        PostgresRecord postgresRecord = new PostgresRecord(Meta, recordReader.Read(reader, null));
                        postgresRecord.RowIndex = index;
                        page[index] = postgresRecord;
                    }
                    else
                    {
                        record.Recycle();
                        recordReader.Read(reader, record.Data);
                    }

                    // The timeout is checked after each row, so one slow row can run past the
                    // limit before the exception is thrown.
                    if (commandTimeout > 0)
                        if ((DateTime.Now - start).TotalSeconds > commandTimeout)
                        {
                            reader.Close();
                            throw new TimeoutException();
                        }
                }
                }
                finally
                {
                    // Runs even after a timeout, so rows read before the exception stay valid and
                    // the cursor is set.
                    pageCount = i;

                    // Only the first pageCount entries are reversed, leaving stale trailing
                    // entries in place; RowIndex values keep their read order, so three rows
                    // become 2, 1, 0.
                    if (reversed)
                        page.Reverse(0, pageCount);

                    LoadedOn = DateTime.UtcNow;
                    Index = i > 0 ? 0 : -1;
                }
            }
            else
            {
                // Clears rows and metadata, then reads the column metadata from the reader before
                // any row is read.
                Reset();

                Meta = new MetaRecord();
                Meta.Load(reader);
                Command = command != null ? command.CommandText : null;

                DateTime start = commandTimeout > 0 ? DateTime.Now : DateTime.MinValue;
                int i = 0;
                
                try
                {
                    while (reader.Read())
                    {
                        PostgresRecord postgresRecord = new PostgresRecord(Meta, recordReader.Read(reader, null));
                        postgresRecord.RowIndex = i++;
                        page.Add(postgresRecord);
                        pageCount++;

                        if (commandTimeout > 0)
                            if ((DateTime.Now - start).TotalSeconds > commandTimeout)
                            {
                                reader.Close();
                                throw new TimeoutException();
                            }
                    }
                }
                finally
                {
                    if (reversed)
                        page.Reverse();

                    LoadedOn = DateTime.UtcNow;
                    Index = pageCount > 0 ? 0 : -1;
                }
            }
        }

        internal Record GetBottomRecord()
        {
            // Throws when pageCount is 0; callers must check Size first.
            return page[pageCount - 1];
        }

        internal void MoveTo(int offset)
        {
            // The offset is not range-checked against pageCount.
            Index = pageCount > 0 ? offset : -1;
        }

        internal Record GetTopRecord()
        {
            return page[0];
        }

        internal int IndexOf(int nRecordNumber)
        {
            for (int i = 0; i < pageCount; i++)
            {
                if (page[i].PKey == nRecordNumber)
                    return i;
            }

            return -1;
        }

        internal bool RemovePKey(int pkey)
        {
            // A key of 0 is never looked up and returns false.
            if (pkey != 0)
            {
                int i = IndexOf(pkey);

                if (i >= 0)
                {
                    page.RemoveAt(i);

                    // Keeps the cursor on the same record: removing an earlier row shifts Index
                    // down by one, so Index 3 becomes 2 if row 1 is removed, and removing the
                    // current row clears the cursor.
                    if (Index == i)
                        Index = -1;
                    else if (Index > i)
                        Index--;

                    pageCount--;
                    return true;
                }
            }

            return false;
        }

        internal int IndexOfPKeyIndex(int pkeyIndex)
        {
            for (int i = 0; i < pageCount; i++)
            {
                if (page[i].PKeyIndex == pkeyIndex)
                    return i;
            }

            return -1;
        }

        internal Record GetRecord(int index)
        {
            return page[index];
        }

        internal int GetStringFieldLength(int ordinal)
        {
            int max = 0;
            for (int i = 0; i < Size; i++)
            {
                // Values that are not strings, including nulls, count as length 0.
                int l = (GetRecord(i)[ordinal] as string)?.Length ?? 0;
                if (l > max)
                    max = l;
            }

            return max;
        }
    }
}
