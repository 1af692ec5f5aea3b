/*
 * Exposes a DBF file read through dBASE.NET as a DbTable with a record cursor. The file is read
 * once, on first use, by Load. Field reads and writes then work on the records in memory. Commit
 * and every Flush variant write the whole table back to the same path. The cursor RecNo runs from
 * -1 (before the first record) to the record count (past the last). Lock and order members do
 * nothing and report success or no order.
 */
using dBASE.NET;
using Pelvirel.Data.Builders;
using Pelvirel.Domein;

namespace Pelvirel.Data
{
    internal class DbfDbTable : DbTable
    {
        /// <summary>
        /// Null until Load runs. Commit, Flush and Deleted use it without calling Load, so a
        /// navigation or field call must come first.
        /// </summary>
        private Dbf dbf = null;

        public override string cFileName { get; internal set; }
        public override bool lZap { get; set; }
        public override uint[] AOFAddedRecords { get; set; }
        public override string Name { get; }
        public override AdsField[] DBStruct { get; }
        public override int FCount { get; }
        public override string FileName { get; }
        public override string Filter { get; set; }
        public override string FilterNoAdsCommand { get; }
        public override bool Found { get; }
        public override bool IsFilterSet { get; }
        public override bool IsValid { get; }
        public override int LastRec { get; }
        public override DbTable SourceTable { get; }
        public override bool Used => true;
        public override int QueryRecNo { get; }
        public override int RecCount { get; }
        public override string OrderIndexName { get; }
        public override int OrderIndexPosition { get; }
        public override string OrderIndexExpression { get; }
        public override bool OrderKeyVal { get; }
        public override int RecNo { get; set; }
        public override int RecNoFast { get => RecNo; }
        public override int RecNoFast2 { get => RecNo; }
        /// <summary>
        /// Skip and GoTop clamp RecNo to -1 or the record count, so these ends mark Bof and Eof.
        /// </summary>
        public override bool Bof { get => RecNo < 0; }
        public override bool Eof { get { Load(); return RecNo >= dbf.Records.Count; } }
        /// <summary>
        /// Indexes the records directly, so the cursor must be on a record.
        /// </summary>
        public override bool Deleted { get => dbf.Records[RecNo].Deleted; }
        public override bool Empty { get { Load(); return dbf.Records.Count == 0; } }
        public override IsamFilterBuilder IsamFilterBuilder { get; }
        public override AdsField[] DBStructCache { get; }

        internal override int currentRecno { get; set; }

        public DbfDbTable(string filename)
        {
            cFileName = filename;
        }

        private void Load()
        {
            // The early return means the file is read only once, so in-memory edits survive later
            // calls.
            if (dbf != null) return;

            dbf = new Dbf();
            dbf.Read(cFileName, false);
            // Starting before the first record lets the first Skip land on record 0.
            RecNo = -1;
        }

        private bool SaveDbf()
        {
            dbf.Write(cFileName, DbfVersion.Unknown);
            return true;
        }

        public override bool Commit()
        {
            return SaveDbf();
        }

        public override bool CommitAll()
        {
            return SaveDbf();
        }

        private int GetFieldIndex(string fieldname)
        {
            Load();

            // Matches names case-insensitively and returns -1 when no field matches. The FieldGet
            // and FieldPut overloads treat -1 as a no-op.
            return dbf.Fields.FindIndex(d => string.Compare(d.Name, fieldname, StringComparison.OrdinalIgnoreCase) == 0);
        }

        public override object FieldGet(string fieldName)
        {
            return FieldGet(GetFieldIndex(fieldName));
        }

        public override object FieldGet(int fieldIndex)
        {
            // Doesn't call Load itself. Before any load, IsRecnoValid is false, so an unknown
            // field, an unloaded table or an off-record cursor all give null.
            if (fieldIndex < 0 || !IsRecnoValid()) return null;

            return dbf.Records[RecNo].Data[fieldIndex];
        }

        private bool IsRecnoValid() => dbf != null && RecNo >= 0 && RecNo < dbf.Records.Count;

        public override string FieldGetC(string cField)
        {
            Load();

            int index = dbf.Fields.FindIndex(f => string.Compare(f.Name, cField, true) == 0);
            if(index < 0 || !IsRecnoValid()) return string.Empty;

            // A null field value comes back as an empty string rather than null.
            return dbf.Records[RecNo].Data[index]?.ToString() ?? string.Empty;
        }

        public override string FieldPut(string uFieldName, string uNewValue)
        {
            return FieldPut(GetFieldIndex(uFieldName), uNewValue);
        }

        public override string FieldPut(int uFieldName, string uNewValue)
        {
            Load();

            if (!IsRecnoValid() || uFieldName < 0) return string.Empty;

            // Stores the string as given, with no conversion to the field's type. It stays in
            // memory until Commit or Flush.
            dbf.Records[RecNo].Data[uFieldName] = uNewValue;
            return uNewValue;
        }

        public override void Flush()
        {
            SaveDbf();
        }

        public override void Flush(bool allowSetAutoInc)
        {
            Flush();
        }

        public override void FlushBatch()
        {
            SaveDbf();
        }

        public override bool GoTop()
        {
            // Resets to before the first record so Skip lands on record 0. On an empty table Skip
            // returns false and leaves Eof true.
            RecNo = -1;
            return Skip();
        }

        public override bool HasOrder()
        {
            return false;
        }

        public override DbTable MarkAsThreadSafe()
        {
            return this;
        }

        /// <summary>
        /// No locking is done, so every lock call reports success.
        /// </summary>
        public override bool RLock() => true;

        public override bool Skip()
        {
            Load();
            RecNo++;
            if(RecNo < dbf.Records.Count) return true;

            // Clamped to the record count so Eof holds even after repeated skips.
            RecNo = dbf.Records.Count;
            return false;
        }

        public override bool Skip(int nRecordCount)
        {
            Load();
            // With 5 records and RecNo 3, Skip(4) gives 7, which is clamped to 5 and returns
            // false. Skip(-10) gives -7, which is clamped to -1, so Bof holds.
            RecNo += nRecordCount;
            if(RecNo < 0)
            {
                RecNo = -1;
                return false;
            }

            if (RecNo < dbf.Records.Count) return true;

            RecNo = dbf.Records.Count;
            return false;
        }

        public override bool Unlock()
        {
            return true;
        }

        public override bool Unlock(int nRecordNumber)
        {
            return true;
        }

        public override void UnLockTable()
        {
        }
    }
}
