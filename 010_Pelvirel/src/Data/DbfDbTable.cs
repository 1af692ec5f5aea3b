/*
 * Implements the DbTable cursor API over one DBF file, which the dBASE.NET Dbf class holds in
 * memory, and keeps its index tags in a companion .cdx file that it writes itself. Load reads the
 * file on first use. Reads and writes then work on the current record, addressed by the 1-based
 * RecNo, where 0 means before the first record and Count+1 means past the last. Edits, appends and
 * deletions change only memory until SaveDbf writes the whole DBF, patches its header and rebuilds
 * the .cdx from every order definition. With an active order, navigation and Seek use a sorted
 * list of key and record pairs, built per record from the order's expression and rebuilt lazily
 * after any edit sets orderCacheDirty.
 */
using Pelvirel.Data.Builders;
using Pelvirel.Data.Common;
using Pelvirel.Domein;
using dBASE.NET;
using System;
using Convert = System.Convert;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.IO;
using System.Text;
using System.Diagnostics;
using System.Reflection;
using System.Reflection.PortableExecutable;
using Meta = Pelvirel.Data.Meta;

namespace Pelvirel.Data
{
   internal partial class DbfDbTable : DbTable
    {
        /// <summary>
        /// Size of a CDX header page. Its first four bytes hold the root node offset, and a tag's
        /// expression is written from byte 512 onward.
        /// </summary>
        private const int CdxHeaderSize = 1024;
        /// <summary>
        /// Size of every CDX node, whether directory root, tag leaf or interior node. Entry records
        /// grow upward from byte 24 and compressed key bytes are packed downward from byte 512.
        /// </summary>
        private const int CdxNodeSize = 512;
        /// <summary>
        /// One header page plus one node. This is the offset of the first tag, because the
        /// directory header and its single root node take exactly this much. It is also the
        /// smallest .cdx that LoadManagedOrders accepts.
        /// </summary>
        private const int CdxTagPageSize = CdxHeaderSize + CdxNodeSize;
        /// <summary>
        /// Offset inside a node where the first entry record starts, after the node header fields
        /// that CreateExteriorNode writes.
        /// </summary>
        private const int CdxNodeEntryOffset = 24;
        /// <summary>
        /// Tag names are stored as 10-byte directory keys, so a longer name is cut to its first 10
        /// ASCII bytes when saved.
        /// </summary>
        private const int CdxDirectoryKeyLength = 10;
        /// <summary>
        /// Flag bytes written at offset 14 of the directory header page and of each tag header
        /// page.
        /// </summary>
        private const byte CdxDirectoryHeaderFlags = 0xE0;
        private const byte CdxTagHeaderFlags = 0x60;
        /// <summary>
        /// Attribute of a leaf that is also its tag's root. Leaves under an interior root are
        /// written with 2 and the interior root itself with 1.
        /// </summary>
        private const ushort CdxLeafRootNodeAttribute = 3;
        /// <summary>
        /// In-memory table. It is null until Load runs and again after Close or RefreshTable.
        /// </summary>
        private Dbf dbf;
        private readonly IDbConnection connection;
        /// <summary>
        /// Set by any in-memory edit. Close writes the file only when this is set.
        /// </summary>
        private bool hasPendingChanges;
        /// <summary>
        /// Result of the last Seek. Every navigation call and field write resets it.
        /// </summary>
        private bool found;
        private bool ordersLoaded;
        /// <summary>
        /// Order used for navigation and Seek; null means physical record order.
        /// </summary>
        private ManagedOrderDefinition activeOrder;
        /// <summary>
        /// Keys of activeOrder sorted by key, then by record number. EnsureActiveOrderEntries
        /// rebuilds the list.
        /// </summary>
        private List<ManagedOrderEntry> activeOrderEntries;
        /// <summary>
        /// 1-based position of the current record in activeOrderEntries, or 0 when unknown. It is
        /// trusted only while the entry at that position still points at RecNo.
        /// </summary>
        private int activeOrderKeyNo;
        /// <summary>
        /// One flag serves all orders. Any edit, append or delete sets it, and the next
        /// EnsureActiveOrderEntries rebuilds the list and clears it. It starts true so that the
        /// first ordered navigation builds the list.
        /// </summary>
        private bool orderCacheDirty = true;
        /// <summary>
        /// Tag definitions as loaded from or saved to the .cdx. LoadManagedOrders replaces the
        /// whole list.
        /// </summary>
        private List<ManagedOrderDefinition> managedOrders = new List<ManagedOrderDefinition>();
        /// <summary>
        /// Description of this DBF's fields, used to parse index expressions. GetMetaTable builds
        /// it once.
        /// </summary>
        private Meta.Table metaTable;

        /// <summary>
        /// Parsed form of one index tag: its upper-cased name, its ADS expression, its key type,
        /// and the byte width and fill byte used for its CDX keys.
        /// </summary>
        private sealed class ManagedOrderDefinition
        {
            public string Name { get; set; }
            public string Expression { get; set; }
            /// <summary>
            /// The parsed index. Its single field evaluates the key for a given record.
            /// </summary>
            public Meta.IndexBTree Index { get; set; }
            public DbFieldType KeyType { get; set; }
            public int KeyLength { get; set; }
            /// <summary>
            /// Width of the stored CDX key, unlike KeyLength, which is the expression's own length.
            /// Numeric keys always take 8 bytes and logical keys 1.
            /// </summary>
            public int CdxKeyLength { get; set; }
            public byte CdxFillByte { get; set; }
            /// <summary>
            /// 1-based position. SetOrder(int) and IndexOrd use it, and it sets the order in which
            /// tags are laid out in the .cdx.
            /// </summary>
            public int Position { get; set; }
            /// <summary>
            /// True when the expression names exactly one field. Seek then pads string keys to that
            /// field's width and also accepts a field name together with a value.
            /// </summary>
            public bool IsSimpleField { get; set; }
            public string SimpleFieldName { get; set; }
        }

        /// <summary>
        /// One decoded leaf entry. In a tag leaf, Pointer is a record number; in the directory, it
        /// is the offset of a tag header page.
        /// </summary>
        private sealed class CdxNodeEntry
        {
            public uint Pointer { get; set; }
            public byte[] KeyBytes { get; set; }
        }

        /// <summary>
        /// One entry of an interior root: the last key and record number of a leaf, plus that
        /// leaf's file offset.
        /// </summary>
        private sealed class CdxInteriorNodeEntry
        {
            public int Pointer { get; set; }
            public int RecNo { get; set; }
            public byte[] KeyBytes { get; set; }
        }

        /// <summary>
        /// Where one tag will be placed in the .cdx, planned before anything is written so that all
        /// offsets are known in advance.
        /// </summary>
        private sealed class CdxTagLayout
        {
            public ManagedOrderDefinition Order { get; set; }
            public int HeaderOffset { get; set; }
            public int PointerByteCount { get; set; }
            public List<List<CdxNodeEntry>> LeafGroups { get; set; }
            /// <summary>
            /// A single leaf doubles as the root. More leaves need an interior node that points to
            /// each of them.
            /// </summary>
            public bool UsesInteriorRoot => LeafGroups.Count > 1;
        }

        /// <summary>
        /// One row of an active order: the evaluated key and the record it came from.
        /// </summary>
        private sealed class ManagedOrderEntry
        {
            public object Key { get; set; }
            public int RecNo { get; set; }
        }

        /// <summary>
        /// Gives an index expression the values of any record by field name, without moving the
        /// table's cursor. PKey is the record number. Values are converted the same way FieldGet
        /// converts them, so keys have the types the comparison code expects.
        /// </summary>
        private sealed class DbfRecordValues : RecordValues
        {
            private readonly DbfDbTable table;
            private readonly int recNo;

            public DbfRecordValues(DbfDbTable table, int recNo)
            {
                this.table = table;
                this.recNo = recNo;
            }

            public override object this[string fieldName] => GetValue(fieldName);

            public override int PKey => recNo;

            public override object GetValue(string fieldName)
            {
                int fieldIndex = table.GetFieldIndex(fieldName);
                // An unknown field, or a record number outside 1..Count, gives null instead of
                // throwing.
                if (fieldIndex < 0 || recNo < 1 || recNo > table.dbf.Records.Count)
                {
                    return null;
                }

                DbfField field = table.dbf.Fields[fieldIndex];
                object value = table.dbf.Records[ToZeroBasedRecordIndex(recNo)].Data[fieldIndex];
                if (value == null)
                {
                    // A missing memo reads as an empty string, so string expressions over memo
                    // fields do not see null.
                    return field.Type == DbfFieldType.Memo ? string.Empty : null;
                }

                switch (field.Type)
                {
                    case DbfFieldType.Character:
                        // Padding to the declared length gives fixed-width keys. For a C(10)
                        // field, "AB" becomes "AB" followed by eight spaces.
                        return value.ToString().PadRight((int)field.Length);
                    case DbfFieldType.Memo:
                        return value.ToString();
                    case DbfFieldType.Logical:
                        return ConvertToBoolean(value);
                    case DbfFieldType.Integer:
                        return ConvertToInt32(value);
                    case DbfFieldType.Numeric:
                        if (field.Precision > 0)
                        {
                            return ConvertToDouble(value);
                        }

                        // A whole-number Numeric field of up to 9 digits holds at most
                        // 999,999,999, which fits Int32. From 10 digits, values such as
                        // 9,999,999,999 need Int64.
                        return field.Length > 9 ? ConvertToInt64(value) : ConvertToInt32(value);
                    case DbfFieldType.Float:
                        return ConvertToDouble(value);
                    case DbfFieldType.Double:
                        return ConvertToDouble(value);
                    case DbfFieldType.Currency:
                        return ConvertToDouble(value);
                    case DbfFieldType.Date:
                        return value is DateTime dateTime ? dateTime : Convert.ToDateTime(value);
                    case DbfFieldType.DateTime:
                        return value is DateTime dateTimeValue ? dateTimeValue : Convert.ToDateTime(value);
                    default:
                        return value;
                }
            }
        }

        /// <summary>
        /// Stores only the path and the connection; the file is not opened until Load runs.
        /// </summary>
        public DbfDbTable(string filename, IDbConnection connection = null)
            {
                cFileName = filename;
                this.connection = connection;
        }

        /// <summary>
        /// Reads the DBF once and loads its index tags; later calls return at once while dbf is
        /// set. The field is assigned before Read and before order loading, so the nested Load
        /// calls made by GetFieldIndex and GetMetaTable while expressions are parsed return early
        /// instead of reading the file again. The cursor starts at 0, before the first record,
        /// until a positioning call moves it.
        /// </summary>
        private void Load()
        {
            if (dbf != null)
            {
                return;
            }

            dbf = new Dbf();
            dbf.Read(cFileName, false);
            EnsureOrdersLoaded();
            RecNo = 0;
        }

        public override string cFileName
        {
            get;
            internal set;
        }

        public override bool lZap { get; set; }

        internal override int currentRecno { get; set; }

        public override bool Append()
        {
            return Append(true);
        }

        public override bool Append(bool lReleaseLocks)
        {
            Load();
            // The new record becomes the last one and the cursor moves to it. It exists only in
            // memory until the next save.
            dbf.CreateRecord();
            RecNo = dbf.Records.Count;
            currentRecno = RecNo;
            hasPendingChanges = true;
            // A new record changes every order's key list, so the sorted cache has to be rebuilt.
            orderCacheDirty = true;
            return true;
        }

        public override bool AppendBatch()
        {
            return Append();
        }

        public override uint[] AOFAddedRecords { get; set; }

        public override bool CanDeleteManyRecords()
        {
            return false;
        }

        public override bool Close()
        {
            // Unsaved edits are written before the in-memory state is dropped. After Close, the
            // next access reloads the file through Load.
            if (dbf != null && hasPendingChanges)
            {
                SaveDbf();
            }

            (dbf as IDisposable)?.Dispose();
            // Clearing every cursor, order and cache field puts the object back in the state the
            // constructor left it in.
            dbf = null;
            dbStructCache = null;
            metaTable = null;
            RecNo = 0;
            hasPendingChanges = false;
            found = false;
            activeOrder = null;
            activeOrderEntries = null;
            activeOrderKeyNo = 0;
            managedOrders.Clear();
            ordersLoaded = false;
            orderCacheDirty = true;
            return true;
        }

        /// <summary>
        /// Writes the whole DBF, sets its header language-driver byte, then rebuilds the .cdx from
        /// the current records so every tag matches the data just written. EnsureOrdersLoaded makes
        /// sure the tags were read before the .cdx is rewritten, so existing tags are not dropped.
        /// Commit, CommitAll, Flush and FlushBatch all end here.
        /// </summary>
        private bool SaveDbf()
        {
            dbf.Write(cFileName);
            EnsureAdsLanguageDriver(cFileName);
            EnsureOrdersLoaded();
            if (managedOrders.Count > 0)
            {
                SaveManagedOrders();
            }

            hasPendingChanges = false;
            orderCacheDirty = true;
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

        /// <summary>
        /// Parses the expression into a definition. A tag with the same name, ignoring case, is
        /// replaced in place and keeps its position; otherwise the new tag is appended, so with
        /// tags at positions 1 and 2 it gets 3. The .cdx is rewritten at once from the current
        /// records, but the DBF is not saved and the active order stays as it was.
        /// </summary>
        public override bool CreateOrder(string cOrderName, string cIndex, string cExpr)
        {
            Load();
            ManagedOrderDefinition order = CreateManagedOrderDefinition(cOrderName, cExpr);
            int existingIndex = managedOrders.FindIndex(i => string.Equals(i.Name, order.Name, StringComparison.OrdinalIgnoreCase));
            if (existingIndex >= 0)
            {
                order.Position = managedOrders[existingIndex].Position;
                managedOrders[existingIndex] = order;
            }
            else
            {
                order.Position = managedOrders.Count + 1;
                managedOrders.Add(order);
            }

            SaveManagedOrders();
            orderCacheDirty = true;
            found = false;
            return true;
        }

        /// <summary>
        /// Flags the current record as deleted. The record stays in Records, keeps its number and
        /// still appears in every order. With flushen set, the whole file is saved at once. Throws
        /// when the cursor is at Bof or Eof.
        /// </summary>
        public override bool Delete(int deleteReden = 0, Action<string> logAction = null, bool flushen = true)
        {
            Load();
            EnsureRecordLoaded();
            dbf.Records[ToZeroBasedRecordIndex(RecNo)].DeleteRecord();
            hasPendingChanges = true;
            orderCacheDirty = true;
            if (flushen)
            {
                return SaveDbf();
            }

            return true;
        }

        public override bool Delete(Enum deleteReden, Action<string> logAction = null, bool flushen = true)
        {
            return Delete(0, logAction, flushen);
        }

        public override void DeleteAll()
        {
            DeleteAllNoBackup(null);
        }

        public override void DeleteAllNoBackup(Domein.ProgressInfoFeedback progressFeedback)
        {
            // Count() runs the lazy iterator to its end. Without it, no record would be deleted.
            DeleteAllNoBackupIE(progressFeedback).Count();
        }

        /// <summary>
        /// Lazily deletes every record in the current order. Each record number is yielded before
        /// that record is flagged, so the consumer sees it still undeleted, and deletion advances
        /// only as far as enumeration does. The finally block runs when enumeration ends or is
        /// disposed early, and it saves whatever was flagged. Deleted records keep their place, so
        /// Skip still walks the full list.
        /// </summary>
        public override IEnumerable<int> DeleteAllNoBackupIE(Domein.ProgressInfoFeedback progressFeedback)
        {
            Load();

            int counter = 0;
            int aantal = 0;
            int delta = 1;
            if (progressFeedback != null)
            {
                aantal = GetRecordCount();
                // Progress is reported about every 1% of records. With 250 records, delta is 2 and
                // reports come at 2, 4, and so on up to 250. Fewer than 100 records give delta 0,
                // which is raised to 1 so the modulo never divides by zero.
                delta = aantal / 100;
                if (delta == 0)
                {
                    delta = 1;
                }
            }

            GoTop();

            try
            {
                while (!Eof)
                {
                    yield return RecNo;
                    dbf.Records[ToZeroBasedRecordIndex(RecNo)].DeleteRecord();
                    hasPendingChanges = true;
                    orderCacheDirty = true;
                    Skip();
                    if (++counter % delta == 0 && progressFeedback != null)
                    {
                        progressFeedback.OnProgressInfo((double)counter / aantal);
                    }
                }
            }
            finally
            {
                if (hasPendingChanges)
                {
                    SaveDbf();
                }
            }
        }

        public override bool DeleteNoBackup()
        {
            return Delete();
        }

        public override int FieldDec(string cFieldName)
        {
            DbfField field = GetDbfField(cFieldName);
            // An unknown field reports 0 decimals.
            return field?.Precision ?? 0;
        }

        public override bool FieldExists(string cFieldName)
        {
            return GetFieldIndex(cFieldName) >= 0;
        }

        /// <summary>
        /// Returns the 0-based index of the field, matched by ordinal rules ignoring case, or -1
        /// when absent. It loads the table first, so every field helper can be called before any
        /// navigation.
        /// </summary>
        private int GetFieldIndex(string fieldname)
        {
            Load();
            return dbf.Fields.FindIndex(d => string.Compare(d.Name, fieldname, StringComparison.OrdinalIgnoreCase) == 0);
        }

        /// <summary>
        /// Character fields come back padded to their length, and whole-number Numeric values are
        /// narrowed to Int32 or Int64. Other values come from GetRawFieldValue, so blob-marked
        /// strings arrive as byte arrays and missing memos as empty strings.
        /// </summary>
        public override object FieldGet(string fieldName)
        {
            DbfField field = GetDbfField(fieldName);
            if (field == null)
            {
                return null;
            }

            if (IsFixedLengthTextField(field.Type))
            {
                return FieldGetC(fieldName);
            }

            object value = GetRawFieldValue(fieldName);
            // Whole-number Numeric values are returned as Int32, or as Int64 for fields over 9 digits,
            // as DbfRecordValues does.
            return field.Type == DbfFieldType.Numeric && field.Precision == 0
                ? (field.Length > 9 ? ConvertToInt64(value) : ConvertToInt32(value))
                : value;
        }

        /// <summary>
        /// Takes a 1-based field position; any position outside 1..FCount returns null.
        /// </summary>
        public override object FieldGet(int fieldIndex)
        {
            int zeroBasedIndex = ToZeroBasedFieldIndex(fieldIndex);
            Load();
            if (zeroBasedIndex < 0 || zeroBasedIndex >= dbf.Fields.Count)
            {
                return null;
            }

            DbfField field = dbf.Fields[zeroBasedIndex];
            if (IsFixedLengthTextField(field.Type))
            {
                return GetFixedLengthTextValue(zeroBasedIndex);
            }

            object value = GetRawFieldValue(zeroBasedIndex);
            return field.Type == DbfFieldType.Numeric && field.Precision == 0
                ? (field.Length > 9 ? ConvertToInt64(value) : ConvertToInt32(value))
                : value;
        }

        public override object FieldGet(AdsField field)
        {
            return FieldGet(field.FieldName);
        }

        /// <summary>
        /// Returns an empty array for null, the decoded bytes for a blob-marked string, and the
        /// table encoding's bytes for other text. Any other type throws.
        /// </summary>
        public override byte[] FieldGetB(string cField)
        {
            object value = GetRawFieldValue(cField);
            switch (value)
            {
                case null:
                    return Array.Empty<byte>();
                case byte[] bytes:
                    return bytes;
                case string text:
                    return dbf.Encoding.GetBytes(text);
                default:
                    throw new NotSupportedException($"DBF field {cField} is not exposed as binary data.");
            }
        }

        public override uint FieldGetBLength(string cField)
        {
            return (uint)FieldGetB(cField).Length;
        }

        private bool IsRecnoValid()
        {
            // When DBF is not locked for Update/Seek,
            // RecNo can be out of bounds, so just return false in that case.
            if (dbf == null)
            {
                return false;
            }

            // Valid positions are 1..Count; 0 is Bof and Count+1 is Eof.
            return !(RecNo < 1 || RecNo > dbf.Records.Count);
        }

        /// <summary>
        /// Memo fields go through FieldGetMemo and Character fields are padded. Any other type is
        /// read straight from the record and turned into text with ToString, so numbers and dates
        /// appear in their .NET string form. An unknown field, or a cursor outside the records,
        /// gives an empty string.
        /// </summary>
        public override string FieldGetC(string cField)
        {
            Load();
            int fieldIndex = dbf.Fields.FindIndex(f => string.Compare(f.Name, cField, true) == 0);
            if (fieldIndex < 0)
            {
                return string.Empty;
            }

            DbfFieldType fieldType = dbf.Fields[fieldIndex].Type;
            if (fieldType == DbfFieldType.Memo)
            {
                return FieldGetMemo(cField);
            }

            if (IsFixedLengthTextField(fieldType))
            {
                return GetFixedLengthTextValue(fieldIndex);
            }

            if (!IsRecnoValid())
            {
                return string.Empty;
            }
            return dbf.Records[ToZeroBasedRecordIndex(RecNo)].Data[fieldIndex]?.ToString() ?? string.Empty;
        }

        public override AdsFieldEncoding FieldGetCEncoding(string fieldName)
        {
            return AdsFieldEncoding.ANSI;
        }

        public override DateTime FieldGetD(string cField)
        {
            return FieldGetDateTime(cField);
        }

        /// <summary>
        /// Joins the date part of one field with the time of day of another. A date field at
        /// midnight plus a timestamp field at 14:30 gives that date at 14:30.
        /// </summary>
        public override DateTime FieldGetDTime(string datumveld, string tijdveld)
        {
            return FieldGetD(datumveld).Date + FieldGetT(tijdveld);
        }

        public override DateTime FieldGetD_Fast(string cField)
        {
            return FieldGetDateTime(cField);
        }

        public override double FieldGetF(string cField)
        {
            return ConvertToDouble(GetRawFieldValue(cField));
        }

        public override Guid FieldGetG(string cField)
        {
            throw new NotSupportedException("Managed DBF free tables do not expose a dedicated GUID field type.");
        }

        public override Guid FieldGetGuid(string cField)
        {
            throw new NotSupportedException("Managed DBF free tables do not expose a dedicated GUID field type.");
        }

        public override int FieldGetI(string cField)
        {
            return ConvertToInt32(GetRawFieldValue(cField));
        }

        public override bool FieldGetL(string cField)
        {
            return ConvertToBoolean(GetRawFieldValue(cField));
        }

        public override long FieldGetLI(string cField)
        {
            return ConvertToInt64(GetRawFieldValue(cField));
        }

        public override string FieldGetMemo(string cField)
        {
            return GetRawFieldValue(cField)?.ToString() ?? string.Empty;
        }

        public override string FieldGetMemo(string cField, uint maxLength)
        {
            string value = FieldGetMemo(cField);
            // Cuts the memo to maxLength characters: a 10-character memo with maxLength 4 returns
            // its first 4 characters.
            return value.Length <= maxLength ? value : value.Substring(0, (int)maxLength);
        }

        public override uint FieldGetMemoLength(string cField)
        {
            return (uint)FieldGetMemo(cField).Length;
        }

        public override short FieldGetSI(string cField)
        {
            return ConvertToInt16(GetRawFieldValue(cField));
        }

        public override TimeSpan FieldGetT(string cField)
        {
            return FieldGetDateTime(cField).TimeOfDay;
        }

        public override DateTime FieldGetTS(string cField)
        {
            return FieldGetDateTime(cField);
        }

        /// <summary>
        /// Goes through FieldGet, so a padded Character value made only of spaces counts as empty.
        /// Only null, blank text, default(DateTime) and false count as empty; a numeric zero does
        /// not.
        /// </summary>
        public override bool FieldIsEmpty(string fieldname)
        {
            object value = FieldGet(fieldname);
            return value == null
                   || value is string s && string.IsNullOrWhiteSpace(s)
                   || value is DateTime dt && dt == default
                   || value is bool b && !b;
        }

        public override int FieldLen(string uFieldName)
        {
            DbfField field = GetDbfField(uFieldName);
            return field?.Length ?? 0;
        }

        /// <summary>
        /// Takes a 1-based position; a position out of range gives an empty string.
        /// </summary>
        public override string FieldName(int wFieldPos)
        {
            Load();
            int index = wFieldPos - 1;
            if (index < 0 || index >= dbf.Fields.Count)
            {
                return string.Empty;
            }

            return dbf.Fields[index].Name;
        }

        public override int FieldPos(string cFieldName)
        {
            // 1-based; an unknown field gives -1 + 1 = 0.
            return GetFieldIndex(cFieldName) + 1;
        }

        public override string FieldPut(string uFieldName, string uNewValue)
        {
            SetFieldValue(uFieldName, uNewValue);
            return uNewValue;
        }

        public override TimeSpan FieldPut(string uFieldName, TimeSpan uNewValue)
        {
            throw new NotSupportedException("Managed DBF free tables do not support time-only fields.");
        }

        public override TimeSpan FieldPut(int uFieldName, TimeSpan uNewValue)
        {
            throw new NotSupportedException("Managed DBF free tables do not support time-only fields.");
        }

        public override bool FieldPut(string uFieldName, bool uNewValue)
        {
            SetFieldValue(uFieldName, uNewValue);
            return uNewValue;
        }

        public override byte[] FieldPut(string cField, byte[] b)
        {
            Load();
            // The bytes are turned into text with the table encoding before they are stored, the
            // reverse of what FieldGetB does for text values. A null array clears the field.
            SetFieldValue(cField, b == null ? null : dbf.Encoding.GetString(b));
            return b;
        }

        public override DateTime FieldPut(string uFieldName, DateTime uNewValue)
        {
            SetFieldValue(uFieldName, uNewValue);
            return uNewValue;
        }

        public override double FieldPut(string uFieldName, double uNewValue)
        {
            SetFieldValue(uFieldName, uNewValue);
            return uNewValue;
        }

        public override int FieldPut(string uFieldName, int uNewValue)
        {
            SetFieldValue(uFieldName, uNewValue);
            return uNewValue;
        }

        public override Guid FieldPut(string uFieldName, Guid uNewValue)
        {
            throw new NotSupportedException("Managed DBF free tables do not expose a dedicated GUID field type.");
        }

        public override int FieldPut(int uFieldName, int uNewValue)
        {
            // The integer-position overloads take 1-based field positions and convert them before
            // writing.
            SetFieldValue(ToZeroBasedFieldIndex(uFieldName), uNewValue);
            return uNewValue;
        }

        public override object FieldPut(int uFieldName, object uNewValue)
        {
            SetFieldValue(ToZeroBasedFieldIndex(uFieldName), uNewValue);
            return uNewValue;
        }

        public override string FieldPut(int uFieldName, string uNewValue)
        {
            SetFieldValue(ToZeroBasedFieldIndex(uFieldName), uNewValue);
            return uNewValue;
        }

        public override double FieldPut(int uFieldName, double uNewValue)
        {
            SetFieldValue(ToZeroBasedFieldIndex(uFieldName), uNewValue);
            return uNewValue;
        }

        public override DateTime FieldPut(int uFieldName, DateTime uNewValue)
        {
            SetFieldValue(ToZeroBasedFieldIndex(uFieldName), uNewValue);
            return uNewValue;
        }

        public override bool FieldPut(int uFieldName, bool uNewValue)
        {
            SetFieldValue(ToZeroBasedFieldIndex(uFieldName), uNewValue);
            return uNewValue;
        }

        public override void FieldPut(string fieldName, string value, bool unicode = false)
        {
            FieldPut(fieldName, value);
        }

        public override double FieldPutF(string uFieldName, double uNewValue, int maxDecimals = 5)
        {
            return FieldPut(uFieldName, uNewValue);
        }

        public override Guid FieldPutGuid(string uFieldName, Guid uNewValue)
        {
            throw new NotSupportedException("Managed DBF free tables do not expose a dedicated GUID field type.");
        }

        public override void FieldPutSetEmpty(string uFieldName)
        {
            // Stores null, which clears the field in memory.
            SetEmpty(uFieldName);
        }

        public override void FieldPutT(string uFieldName, TimeSpan uNewValue)
        {
            throw new NotSupportedException("Managed DBF free tables do not support time-only fields.");
        }

        public override void FieldPutT(string uFieldName, DateTime uNewValue)
        {
            // Only DBF DateTime fields are accepted; see SetDateTimeFieldValue.
            SetDateTimeFieldValue(uFieldName, uNewValue);
        }

        public override void FieldPutTimestamp(string uFieldName, DateTime uNewValue)
        {
            SetDateTimeFieldValue(uFieldName, uNewValue);
        }

        public override void FieldPutTS(string uFieldName, DateTime uNewValue)
        {
            SetDateTimeFieldValue(uFieldName, uNewValue);
        }

        public override string FieldPutUTF8(string uFieldName, string uNewValue)
        {
            return FieldPut(uFieldName, uNewValue);
        }

        public override string FieldPutUTF8IfNeeded(string uFieldName, string uNewValue)
        {
            return FieldPut(uFieldName, uNewValue);
        }

        public override AdsFieldType FieldType(string uFieldName)
        {
            DbfField field = GetDbfField(uFieldName);
            // An unknown field maps to Onbekend.
            return field != null ? ToAdsFieldType(field.Type) : AdsFieldType.Onbekend;
        }

        public override AdsField[] GetAdsStructByFieldNames(string[] fieldNames)
        {
            return GetDBStructByFieldNames(fieldNames, false);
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

        public override IDbConnection GetDbConnection()
        {
            return connection;
        }

        private AdsField[] dbStructCache;

        /// <summary>
        /// Builds a new array on every read.
        /// </summary>
        public override AdsField[] DBStruct => GetDBStruct(true);

        /// <summary>
        /// Computed once and kept until Close or Zap clears it.
        /// </summary>
        public override AdsField[] DBStructCache => dbStructCache ?? (dbStructCache = DBStruct);

        public override AdsField[] GetDBStruct(bool includeTextFieldLengths, bool filterValidFields = true)
        {
            Load();
            // Index is the 0-based field position. The decimals value comes from the field's
            // precision.
            return dbf.Fields.Select((field, index) => new AdsField(field.Name, ToAdsFieldType(field.Type), (uint)field.Length, (ushort)field.Precision, "") { Index = index }).ToArray();
        }

        public override AdsField[] GetDBStructByFieldNames(string[] fieldNames, bool includeTextFieldLengths = false)
        {
            return fieldNames.Select(name =>
                {
                    DbfField field = GetDbfField(name);
                    return field != null ? new AdsField(field.Name, ToAdsFieldType(field.Type), (uint)field.Length, (ushort)field.Precision, "") : default;
                })
                .Where(field => field.FieldName != null)
                .ToArray();
        }

        public override IEnumerable<Meta.IndexBTree> GetIndexes()
        {
            EnsureOrdersLoaded();
            // One entry per tag, in the order of managedOrders.
            return managedOrders
                .Select(order => order.Index)
                .ToArray();
        }

        /// <summary>
        /// False at Bof or Eof.
        /// </summary>
        public override bool Deleted => IsRecnoValid() && dbf.Records[ToZeroBasedRecordIndex(RecNo)].Deleted;

        public override bool Empty => GetRecordCount() == 0;

        /// <summary>
        /// True past the last record. An empty table is at Eof whenever RecNo is 1 or more, as it
        /// is after GoTop.
        /// </summary>
        public override bool Eof => RecNo > GetRecordCount();

        /// <summary>
        /// Only RecNo 0 counts as before the first record.
        /// </summary>
        public override bool Bof => RecNo < 1;

        public override int FCount => GetFieldCount();

        public override string FileName => cFileName;

        public override string Filter { get; set; }
        public override string FilterNoAdsCommand
        {
            get;
        }

        public override bool Found => found;

        public override bool IsFilterSet => false;

        public override bool IsValid => true;

        public override int LastRec => GetRecordCount();

        public override int GetRecordSize()
        {
            Load();
            // The field widths added up, plus one byte for each record's deletion flag.
            return dbf.Fields.Sum(field => field.Length) + 1;
        }

        public override string GetOrder()
        {
            return activeOrder?.Name ?? string.Empty;
        }

        public override DbTable GetRoot()
        {
            return this;
        }

        /// <summary>
        /// With an active order, moves to the last key; otherwise to the last physical record. On
        /// an empty table it leaves RecNo at 1, which Eof reports as past the end, and returns
        /// false.
        /// </summary>
        public override bool GoBottom()
        {
            Load();
            found = false;
            if (activeOrder != null)
            {
                EnsureActiveOrderEntries();
                if (activeOrderEntries.Count == 0)
                {
                    RecNo = 1;
                    activeOrderKeyNo = 0;
                    return false;
                }

                ManagedOrderEntry entry = activeOrderEntries[activeOrderEntries.Count - 1];
                RecNo = entry.RecNo;
                activeOrderKeyNo = activeOrderEntries.Count;
                currentRecno = RecNo;
                return true;
            }

            if (dbf.Records.Count == 0)
            {
                RecNo = 1;
                activeOrderKeyNo = 0;
                return false;
            }

            RecNo = dbf.Records.Count;
            activeOrderKeyNo = 0;
            currentRecno = RecNo;
            return true;
        }

        public override bool Goto(int nRecordNumber)
        {
            return GotoDirect(nRecordNumber);
        }

        /// <summary>
        /// Positions by physical record number and clears the cached order position, which is
        /// looked up again on the next ordered call. A number below 1 goes to Bof (0) and one past
        /// the end goes to Eof (Count+1). With 5 records, Goto(7) sets RecNo to 6 and returns
        /// false.
        /// </summary>
        public override bool GotoDirect(int nRecordNumber)
        {
            Load();
            found = false;
            activeOrderKeyNo = 0;
            if (nRecordNumber < 1)
            {
                RecNo = 0;
                currentRecno = RecNo;
                return false;
            }

            if (nRecordNumber <= dbf.Records.Count)
            {
                RecNo = nRecordNumber;
                currentRecno = RecNo;
                return true;
            }

            RecNo = dbf.Records.Count + 1;
            currentRecno = RecNo;
            return false;
        }

        public override bool GotoDirect(int nRecordNumber, bool refreshRecord)
        {
            return GotoDirect(nRecordNumber);
        }

        /// <summary>
        /// With an active order, moves to the first key; otherwise to record 1. On an empty table
        /// it returns false with RecNo at 1, which Eof reports as past the end.
        /// </summary>
        public override bool GoTop()
        {
            Load();
            found = false;
            if (activeOrder != null)
            {
                EnsureActiveOrderEntries();
                if (activeOrderEntries.Count == 0)
                {
                    RecNo = 1;
                    activeOrderKeyNo = 0;
                    return false;
                }

                ManagedOrderEntry entry = activeOrderEntries[0];
                RecNo = entry.RecNo;
                activeOrderKeyNo = 1;
                currentRecno = RecNo;
                return true;
            }

            if (dbf.Records.Count == 0)
            {
                RecNo = 1;
                activeOrderKeyNo = 0;
                return false;
            }

            RecNo = 1;
            activeOrderKeyNo = 0;
            currentRecno = RecNo;
            return true;
        }

        public override bool HasOrder()
        {
            return activeOrder != null;
        }

        public override bool HasRecordsInFilter()
        {
            return !Empty;
        }

        public override string Name => Path.GetFileNameWithoutExtension(cFileName);
        public override bool OrderKeyVal => activeOrder != null;

        public override string OrderIndexExpression => activeOrder?.Expression ?? string.Empty;

        public override string OrderIndexName => activeOrder?.Name ?? string.Empty;

        public override int OrderIndexPosition => activeOrder?.Position ?? 0;

        public override int IndexOrd()
        {
            return activeOrder?.Position ?? 0;
        }

        public override bool IsEmpty(bool refresh = false, bool ignoreFilter = true)
        {
            return Empty;
        }

        public override DbTable MarkAsThreadSafe()
        {
            return this;
        }

        public override IsamFilterBuilder IsamFilterBuilder { get; } = null;
    
        public override int OrderCount()
        {
            EnsureOrdersLoaded();
            return managedOrders.Count;
        }

        /// <summary>
        /// Answers only the name, expression and position of the active order. With no active
        /// order, or any other info type, it returns false rather than null.
        /// </summary>
        public override object OrderInfo(DBOI kInfoType)
        {
            if (activeOrder == null)
            {
                return false;
            }

            switch (kInfoType)
            {
                case DBOI.NAME:
                    return activeOrder.Name;
                case DBOI.EXPRESSION:
                    return activeOrder.Expression;
                case DBOI.POSITION:
                    return activeOrder.Position;
                default:
                    return false;
            }
        }

        /// <summary>
        /// With an active order, this counts every record, deleted ones included, because the key
        /// list holds all of them.
        /// </summary>
        public override int OrderKeyCount()
        {
            if (activeOrder != null)
            {
                EnsureActiveOrderEntries();
                return activeOrderEntries.Count;
            }

            return RecCount;
        }

        public override int OrderKeyCountEstimated()
        {
            return OrderKeyCount();
        }

        public override int OrderKeyCountFast()
        {
            return OrderKeyCount();
        }

        /// <summary>
        /// Moves to the iRecNo-th key of the active order, counting from 1, or moves physically
        /// when no order is set. With keys for records [4, 1, 3], OrderKeyGoto(2) moves to record
        /// 1. Values below 1 go to Bof, and values beyond the key count go to Eof.
        /// </summary>
        public override bool OrderKeyGoto(int iRecNo)
        {
            if (activeOrder == null)
            {
                return GotoDirect(iRecNo);
            }

            EnsureActiveOrderEntries();
            found = false;
            if (iRecNo < 1)
            {
                RecNo = 0;
                activeOrderKeyNo = 0;
                currentRecno = RecNo;
                return false;
            }

            if (iRecNo > activeOrderEntries.Count)
            {
                RecNo = dbf.Records.Count + 1;
                activeOrderKeyNo = 0;
                currentRecno = RecNo;
                return false;
            }

            ManagedOrderEntry entry = activeOrderEntries[iRecNo - 1];
            RecNo = entry.RecNo;
            activeOrderKeyNo = iRecNo;
            currentRecno = RecNo;
            return true;
        }

        public override bool OrderKeyGotoDBF(int iRowNo)
        {
            return OrderKeyGoto(iRowNo);
        }

        /// <summary>
        /// Without an order, the physical record number is the key number. With an order, the
        /// cached position is reused while its entry still points at RecNo. Otherwise the list is
        /// searched linearly and the result cached, which gives 0 at Bof or Eof.
        /// </summary>
        public override int OrderKeyNo()
        {
            if (activeOrder == null)
            {
                return RecNo;
            }

            if (activeOrderKeyNo > 0 && activeOrderKeyNo <= (activeOrderEntries?.Count ?? 0) && activeOrderEntries[activeOrderKeyNo - 1].RecNo == RecNo)
            {
                return activeOrderKeyNo;
            }

            EnsureActiveOrderEntries();
            int index = activeOrderEntries.FindIndex(entry => entry.RecNo == RecNo);
            activeOrderKeyNo = index >= 0 ? index + 1 : 0;
            return activeOrderKeyNo;
        }

        /// <summary>
        /// Writes aContents[i] into the field named Velden[i] through the base class's object
        /// FieldPut, skipping null names. A failing field goes to exceptionHandler, which rethrows
        /// when it returns false and moves on when it returns true. Without a handler, the error is
        /// traced and the loop carries on with the next field.
        /// </summary>
        public override void PutRecordConvertDBF(object[] aContents, string[] Velden, Func<string, Exception, bool> exceptionHandler = null)
        {
            uint count = (uint)aContents.Length;
            // Velden must have at least as many entries as aContents.
            for (int i = 0; i < count; i++)
            {
                // Time-only values cannot be written to managed DBF fields; the existing value is left in place.
                if (aContents[i] is TimeSpan)
                {
                    continue;
                }

                string veldnaam = Velden[i];
                if (veldnaam != null)
                {
                    try
                    {
                        base.FieldPut(veldnaam, aContents[i]);
                    }
                    catch (Exception ex)
                    {
                        if (exceptionHandler != null)
                        {
                            if (!exceptionHandler(veldnaam, ex))
                            {
                                throw;
                            }
                        }
                        else
                        {
                            Trace.WriteLine("Fout bij wegschrijven veld: " + veldnaam + "\r\n" + ex.ToString());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears the current record's deletion flag and saves the whole file at once; throws at
        /// Bof or Eof.
        /// </summary>
        public override bool Recall()
        {
            Load();
            EnsureRecordLoaded();
            dbf.Records[ToZeroBasedRecordIndex(RecNo)].RecallRecord();
            orderCacheDirty = true;
            return SaveDbf();
        }

        public override int RecCount => GetRecordCount();

        public override int RecNo { get; set; }

        public override int QueryRecNo { get; }

        public override int RecNoFast => RecNo;

        public override int RecNoFast2 => RecNo;

        public override DbTable SourceTable => this;

        public override bool Used => true;

        public override void RefreshRecord()
        {
            RefreshTable();
        }

        public override void RefreshTable()
        {
            // Capture the current state (RecNo + active order name) so we can
            // restore positioning onto a freshly re-read table. Re-read because
            // another connection on the same file could have appended records,
            // changed deleted flags, or rewritten the index files.
            int restoreRecNo = RecNo;
            string restoreOrderName = activeOrder?.Name;

            // Dropping dbf without saving makes Load read the file again, so edits not yet written
            // are replaced by the file's contents. The orders are reloaded from the .cdx as well.
            dbf = null;
            metaTable = null;
            activeOrderEntries = null;
            activeOrderKeyNo = 0;
            ordersLoaded = false;
            Load();

            // SetOrder ends with GoTop, so restoring an order moves to its first key. The saved
            // record number is therefore used only when no order was active and that record still
            // exists; otherwise the cursor stays at 0, where Load left it.
            if (!string.IsNullOrWhiteSpace(restoreOrderName))
            {
                SetOrder(restoreOrderName);
            }
            else if (restoreRecNo >= 1 && restoreRecNo <= dbf.Records.Count)
            {
                RecNo = restoreRecNo;
            }

            orderCacheDirty = true;
        }

        public override void ResetRecnoCache()
        {
            currentRecno = RecNo;
        }

        /// <summary>
        /// No locking is done; these lock methods only report success.
        /// </summary>
        public override bool RLock()
        {
            return true;
        }

        /// <summary>
        /// A single value is sought directly. Two values are accepted only as a field name plus a
        /// value, where the name is the one field of the active simple order: Seek("NAME", "AB") on
        /// an order over NAME seeks "AB". Anything else throws.
        /// </summary>
        public override bool Seek(params object[] args)
        {
            if (args == null || args.Length == 0)
            {
                return false;
            }

            if (args.Length == 1)
            {
                return Seek(args[0]);
            }

            if (args.Length == 2 && args[0] is string fieldName && activeOrder != null && activeOrder.IsSimpleField
                && string.Equals(activeOrder.SimpleFieldName, fieldName, StringComparison.OrdinalIgnoreCase))
            {
                return Seek(args[1]);
            }

            throw new NotSupportedException("Managed DBF seek currently only supports a single seek value.");
        }

        public override bool Seek(object uKey)
        {
            return Seek(uKey, false, false);
        }

        public override bool Seek(bool last, params object[] args)
        {
            if (args == null || args.Length != 1)
            {
                throw new NotSupportedException("Managed DBF seek currently only supports a single seek value.");
            }

            return Seek(args[0], false, last);
        }

        /// <summary>
        /// Needs an active order; without one it returns false and leaves the cursor where it is.
        /// The key is first converted to the order's key type, then binary-searched in the sorted
        /// entries.
        /// </summary>
        public override bool Seek(object uKey, bool lSoftSeek, bool lLast)
        {
            Load();
            found = false;
            if (activeOrder == null)
            {
                return false;
            }

            EnsureActiveOrderEntries();
            if (activeOrderEntries.Count == 0)
            {
                SetEof();
                activeOrderKeyNo = 0;
                return false;
            }

            var normalizedValue = NormalizeSeekValue(activeOrder, uKey);
            var comparer = Comparer<ManagedOrderEntry>.Create((left, right) => CompareOrderValues(left.Key, right.Key, activeOrder));
            // The comparer looks only at keys, so this record number has no effect, and
            // BinarySearch may land on any one of several equal keys.
            var seekEntry = new ManagedOrderEntry { Key = normalizedValue, RecNo = int.MaxValue };
            int index = activeOrderEntries.BinarySearch(seekEntry, comparer);
            if (index >= 0)
            {
                // Walks to the first equal key, or to the last with lLast. Duplicates therefore
                // resolve to the lowest or highest record number, as BuildOrderEntries sorted
                // them.
                if (lLast)
                {
                    while (index + 1 < activeOrderEntries.Count && CompareOrderValues(activeOrderEntries[index + 1].Key, normalizedValue, activeOrder) == 0)
                    {
                        index++;
                    }
                }
                else
                {
                    while (index > 0 && CompareOrderValues(activeOrderEntries[index - 1].Key, normalizedValue, activeOrder) == 0)
                    {
                        index--;
                    }
                }

                MoveToOrderedPosition(index + 1);
                found = true;
                return true;
            }

            // ~index is where the key would be inserted, which is the first greater key. With keys
            // [A, B, B, D], a seek for C returns ~3, so a soft seek lands on D at position 4,
            // leaves Found false and returns false.
            index = ~index;
            if (lSoftSeek && index < activeOrderEntries.Count)
            {
                MoveToOrderedPosition(index + 1);
                return false;
            }

            // A hard miss, or a soft seek past the last key, goes to Eof.
            SetEof();
            activeOrderKeyNo = 0;
            currentRecno = RecNo;
            return false;
        }

        public override bool SeekDouble(double key)
        {
            return Seek(key);
        }

        public override bool SeekLast(object uKey)
        {
            return Seek(uKey, false, true);
        }

        public override bool SeekLong(long uKey)
        {
            return Seek(uKey);
        }

        public override bool SeekSoft(params object[] args)
        {
            if (args == null || args.Length != 1)
            {
                throw new NotSupportedException("Managed DBF seek currently only supports a single seek value.");
            }

            return Seek(args[0], true, false);
        }

        public override bool SeekSoft(object uKey)
        {
            return Seek(uKey, true, false);
        }

        public override bool SeekSoft(bool adsTimeStamp, params object[] args)
        {
            return SeekSoft(args);
        }

        public override void SetEmpty(string fieldname)
        {
            SetFieldValue(fieldname, null);
        }

        public override void SetEof()
        {
            Load();
            RecNo = dbf.Records.Count + 1;
            activeOrderKeyNo = 0;
            currentRecno = RecNo;
            found = false;
        }

        /// <summary>
        /// A blank name switches to physical order. An unknown name returns false and leaves the
        /// current order and position unchanged. A matching tag becomes active and the cursor moves
        /// to its first key.
        /// </summary>
        public override bool SetOrder(string uOrder)
        {
            Load();
            EnsureOrdersLoaded();
            if (string.IsNullOrWhiteSpace(uOrder))
            {
                activeOrder = null;
                activeOrderEntries = null;
                activeOrderKeyNo = 0;
                found = false;
                return GoTop();
            }

            ManagedOrderDefinition order = managedOrders.FirstOrDefault(i => string.Equals(i.Name, uOrder, StringComparison.OrdinalIgnoreCase));
            if (order == null)
            {
                return false;
            }

            activeOrder = order;
            // The cached list belongs to the previous order. Clearing it makes
            // EnsureActiveOrderEntries build the new one even when orderCacheDirty is false.
            activeOrderEntries = null;
            activeOrderKeyNo = 0;
            found = false;
            return GoTop();
        }

        /// <summary>
        /// Matches tags by Position; 0 selects physical order.
        /// </summary>
        public override bool SetOrder(int uOrder)
        {
            Load();
            EnsureOrdersLoaded();
            if (uOrder == 0)
            {
                activeOrder = null;
                activeOrderEntries = null;
                activeOrderKeyNo = 0;
                found = false;
                return GoTop();
            }

            ManagedOrderDefinition order = managedOrders.FirstOrDefault(i => i.Position == uOrder);
            if (order == null)
            {
                return false;
            }

            activeOrder = order;
            activeOrderEntries = null;
            activeOrderKeyNo = 0;
            found = false;
            return GoTop();
        }

        public override bool SetOrderFast(string uOrder)
        {
            return SetOrder(uOrder);
        }

        public override bool Skip()
        {
            return Skip(1);
        }

        /// <summary>
        /// Moves nRecordCount steps, backward when negative, in the active order or in physical
        /// order.
        /// </summary>
        public override bool Skip(int nRecordCount)
        {
            Load();
            found = false;
            if (activeOrder != null)
            {
                EnsureActiveOrderEntries();
                if (activeOrderEntries.Count == 0)
                {
                    RecNo = 1;
                    activeOrderKeyNo = 0;
                    return false;
                }

                // At Eof the current position counts as Count+1, so Skip(-1) there lands on the
                // last key. At Bof it counts as 0, so Skip(1) lands on the first key.
                int target = GetCurrentOrderedPosition() + nRecordCount;
                if (target < 1)
                {
                    RecNo = 0;
                    activeOrderKeyNo = 0;
                    currentRecno = RecNo;
                    return false;
                }

                if (target > activeOrderEntries.Count)
                {
                    RecNo = dbf.Records.Count + 1;
                    activeOrderKeyNo = 0;
                    currentRecno = RecNo;
                    return false;
                }

                MoveToOrderedPosition(target);
                return true;
            }

            // An empty table leaves RecNo at 1, which Eof treats as past the end.
            if (dbf.Records.Count == 0)
            {
                RecNo = 1;
                activeOrderKeyNo = 0;
                return false;
            }

            // With 5 records and the cursor on record 4, Skip(3) gives 7, which is past the end,
            // so RecNo becomes 6 and false is returned.
            int newRecNo = RecNo + nRecordCount;
            if (newRecNo < 1)
            {
                RecNo = 0;
                activeOrderKeyNo = 0;
                currentRecno = RecNo;
                return false;
            }

            if (newRecNo <= dbf.Records.Count)
            {
                RecNo = newRecNo;
                activeOrderKeyNo = 0;
                currentRecno = RecNo;
                return true;
            }

            RecNo = dbf.Records.Count + 1;
            activeOrderKeyNo = 0;
            currentRecno = RecNo;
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
            // no-op: managed DBF has no table-level lock to release
        }

        /// <summary>
        /// Replaces the file with an empty copy that has the same fields and encoding, then deletes
        /// the .cdx and memo files. The tag definitions stay in managedOrders, so the next save
        /// writes a fresh .cdx with empty tags. The old in-memory records are discarded with the
        /// old Dbf.
        /// </summary>
        public override bool Zap()
        {
            Load();
            var clone = CreateEmptyDbfClone();
            clone.Write(cFileName);
            DeleteObsoleteSidecars(clone.Fields.Any(field => field.Type == DbfFieldType.Memo));
            dbf = clone;
            dbStructCache = null;
            RecNo = 0;
            currentRecno = 0;
            lZap = true;
            return true;
        }

        internal override void IsRecordGelockt(bool heletable = false, bool expliciet = false)
        {
        }

        private DbfField GetDbfField(string fieldName)
        {
            Load();
            int fieldIndex = GetFieldIndex(fieldName);
            // Null for an unknown field.
            return fieldIndex >= 0 ? dbf.Fields[fieldIndex] : null;
        }

        private bool IsFixedLengthTextField(string fieldName)
        {
            DbfField field = GetDbfField(fieldName);
            return field != null && IsFixedLengthTextField(field.Type);
        }

        private bool IsFixedLengthTextField(int fieldIndex)
        {
            Load();
            return fieldIndex >= 0 && fieldIndex < dbf.Fields.Count && IsFixedLengthTextField(dbf.Fields[fieldIndex].Type);
        }

        /// <summary>
        /// Pads shorter values with spaces to the declared length and leaves longer ones as they
        /// are. At Bof or Eof it gives an empty string, not a padded blank.
        /// </summary>
        private string GetFixedLengthTextValue(int fieldIndex)
        {
            Load();
            if (!IsRecnoValid())
            {
                return string.Empty;
            }

            DbfField field = dbf.Fields[fieldIndex];
            string value = dbf.Records[ToZeroBasedRecordIndex(RecNo)].Data[fieldIndex]?.ToString() ?? string.Empty;
            return value.Length < field.Length ? value.PadRight((int)field.Length) : value;
        }

        private int GetFieldCount()
        {
            Load();
            return dbf.Fields.Count;
        }

        private int GetRecordCount()
        {
            Load();
            return dbf.Records.Count;
        }

        /// <summary>
        /// Several DBF types share one ADS type: Float and Double map to Double, and VarBinary and
        /// General map to Binary. Unlisted types give Onbekend.
        /// </summary>
        private static AdsFieldType ToAdsFieldType(DbfFieldType fieldType)
        {
            switch (fieldType)
            {
                case DbfFieldType.Character:
                    return AdsFieldType.String;
                case DbfFieldType.Currency:
                    return AdsFieldType.Money;
                case DbfFieldType.Numeric:
                    return AdsFieldType.Numeric;
                case DbfFieldType.Float:
                    return AdsFieldType.Double;
                case DbfFieldType.Date:
                    return AdsFieldType.Date;
                case DbfFieldType.DateTime:
                    return AdsFieldType.TimeStamp;
                case DbfFieldType.Double:
                    return AdsFieldType.Double;
                case DbfFieldType.Integer:
                    return AdsFieldType.Integer;
                case DbfFieldType.Logical:
                    return AdsFieldType.Logical;
                case DbfFieldType.Memo:
                    return AdsFieldType.Memo;
                case DbfFieldType.VarChar:
                    return AdsFieldType.VarChar;
                case DbfFieldType.VarBinary:
                    return AdsFieldType.Binary;
                case DbfFieldType.AutoIncrement:
                    return AdsFieldType.AutoInc;
                case DbfFieldType.General:
                    return AdsFieldType.Binary;
                case DbfFieldType.Picture:
                    return AdsFieldType.Image;
                default:
                    return AdsFieldType.Onbekend;
            }
        }

        private static bool IsFixedLengthTextField(DbfFieldType fieldType)
        {
            return fieldType == DbfFieldType.Character;
        }

        /// <summary>
        /// Null is false. Text is first tried as True or False in any case; then "T" and "Y" count
        /// as true. Everything else is left to Convert.ToBoolean.
        /// </summary>
        private static bool ConvertToBoolean(object value)
        {
            switch (value)
            {
                case null:
                    return false;
                case bool boolean:
                    return boolean;
                case string text when bool.TryParse(text, out bool result):
                    return result;
                case string text when string.Equals(text, "T", StringComparison.OrdinalIgnoreCase):
                    return true;
                case string text when string.Equals(text, "Y", StringComparison.OrdinalIgnoreCase):
                    return true;
                default:
                    return Convert.ToBoolean(value);
            }
        }

        private static short ConvertToInt16(object value)
        {
            return value is short int16 ? int16 : Convert.ToInt16(value);
        }

        /// <summary>
        /// Convert.ToInt32 returns 0 for null and rounds fractions to the nearest even integer, so
        /// a stored 2.5m becomes 2.
        /// </summary>
        private static int ConvertToInt32(object value)
        {
            return value is int int32 ? int32 : Convert.ToInt32(value);
        }

        private static long ConvertToInt64(object value)
        {
            return value is long int64 ? int64 : Convert.ToInt64(value);
        }

        /// <summary>
        /// Null gives 0. A decimal, as stored for Numeric and Currency fields, is cast directly.
        /// </summary>
        private static double ConvertToDouble(object value)
        {
            switch (value)
            {
                case null:
                    return 0;
                case double d:
                    return d;
                case float f:
                    return f;
                case decimal m:
                    return (double)m;
                default:
                    return Convert.ToDouble(value);
            }
        }

        /// <summary>
        /// Reads only Date and DateTime fields. An unknown field, another type, null or blank text
        /// all give default(DateTime) rather than an exception.
        /// </summary>
        private DateTime FieldGetDateTime(string fieldName)
        {
            DbfField field = GetDbfField(fieldName);
            if (field == null)
            {
                return default;
            }

            if (field.Type != DbfFieldType.Date && field.Type != DbfFieldType.DateTime)
            {
                return default;
            }

            object value = GetRawFieldValue(fieldName);
            switch (value)
            {
                case null:
                    return default;
                case DateTime dateTime:
                    return dateTime;
                case string text when string.IsNullOrWhiteSpace(text):
                    return default;
                default:
                    return Convert.ToDateTime(value);
            }
        }

        private object GetRawFieldValue(string fieldName)
        {
            return GetRawFieldValue(GetFieldIndex(fieldName));
        }

        /// <summary>
        /// Shared read path. It returns null for an unknown field or at Bof or Eof, decodes strings
        /// that carry the blob marker into bytes, and turns a missing memo into an empty string.
        /// </summary>
        private object GetRawFieldValue(int fieldIndex)
        {
            Load();
            if (fieldIndex < 0)
            {
                return null;
            }

            if (!IsRecnoValid())
            {
                return null;
            }
            object value = dbf.Records[ToZeroBasedRecordIndex(RecNo)].Data[fieldIndex];
            switch (value)
            {
                case string text when TryDecodeRawBlob(text, out byte[] bytes):
                    return bytes;
                case null when dbf.Fields[fieldIndex].Type == DbfFieldType.Memo:
                    return string.Empty;
                default:
                    return value;
            }
        }

        /// <summary>
        /// An unknown field throws ArgumentException.
        /// </summary>
        private void SetFieldValue(string fieldName, object value)
        {
            int fieldIndex = GetFieldIndex(fieldName);
            if (fieldIndex < 0)
            {
                throw new ArgumentException("Unknown DBF field: " + fieldName, nameof(fieldName));
            }

            SetFieldValue(fieldIndex, value);
        }

        private static int ToZeroBasedFieldIndex(int oneBasedFieldIndex)
        {
            return oneBasedFieldIndex - 1;
        }

        /// <summary>
        /// Converts the value to the field's storage type and writes it into the current record in
        /// memory; throws at Bof or Eof. Every write marks the table unsaved and the key cache
        /// stale, because the field may be part of an index key.
        /// </summary>
        private void SetFieldValue(int fieldIndex, object value)
        {
            Load();
            EnsureRecordLoaded();
            dbf.Records[ToZeroBasedRecordIndex(RecNo)].Data[fieldIndex] = NormalizeFieldValue(dbf.Fields[fieldIndex], value);
            hasPendingChanges = true;
            orderCacheDirty = true;
            found = false;
        }

        /// <summary>
        /// Accepts only DBF DateTime fields, so Date fields are rejected too. A write to a
        /// Character field raises AdsFieldPutException when the table has a connection, and
        /// NotSupportedException otherwise.
        /// </summary>
        private void SetDateTimeFieldValue(string fieldName, DateTime value)
        {
            DbfField field = GetDbfField(fieldName);
            if (field == null)
            {
                throw new ArgumentException("Unknown DBF field: " + fieldName, nameof(fieldName));
            }

            if (field.Type != DbfFieldType.DateTime)
            {
                if (field.Type == DbfFieldType.Character && connection != null)
                {
                    throw new AdsFieldPutException(this.connection, 5066, this.cFileName, fieldName, RecNo, value.ToString());
                }

                throw new NotSupportedException("Managed DBF timestamp writes are only supported for DBF DateTime fields.");
            }

            SetFieldValue(fieldName, value);
        }

        private void EnsureRecordLoaded()
        {
            // Field writes, Delete and Recall need a real record; at Bof or Eof they stop here.
            if (!IsRecnoValid())
            {
                throw new InvalidOperationException("No DBF record is loaded. Call GoTop, Goto or Skip first.");
            }
        }

        /// <summary>
        /// Null always stays null, which clears the field. Numeric and Currency values are stored
        /// as decimal, so reads go through the conversion helpers. Character and Memo store the
        /// ToString text of any value.
        /// </summary>
        private static object NormalizeFieldValue(DbfField field, object value)
        {
            if (value == null)
            {
                return null;
            }

            switch (field.Type)
            {
                case DbfFieldType.Character:
                    return value.ToString();
                case DbfFieldType.Memo:
                    return value.ToString();
                case DbfFieldType.Logical:
                    return NormalizeLogicalValue(value);
                case DbfFieldType.Integer:
                    return Convert.ToInt32(value);
                case DbfFieldType.Numeric:
                    return Convert.ToDecimal(value);
                case DbfFieldType.Float:
                    return Convert.ToDouble(value);
                case DbfFieldType.Double:
                    return Convert.ToDouble(value);
                case DbfFieldType.Currency:
                    return Convert.ToDecimal(value);
                case DbfFieldType.Date:
                    return Convert.ToDateTime(value);
                case DbfFieldType.DateTime:
                    return Convert.ToDateTime(value);
                default:
                    return value;
            }
        }

        /// <summary>
        /// Looks only at the first character, in either case: T, Y or 1 give true, and F, N or 0
        /// give false. So "yes" is true and "no" is false, while blank text or other text such as
        /// "x" stores null.
        /// </summary>
        private static object NormalizeLogicalValue(object value)
        {
            switch (value)
            {
                case bool boolean:
                    return boolean;
                default:
                    string text = value.ToString();
                    if (string.IsNullOrWhiteSpace(text))
                    {
                        return null;
                    }

                    char normalized = char.ToUpperInvariant(text[0]);
                    if (normalized == 'T' || normalized == 'Y' || normalized == '1')
                    {
                        return true;
                    }

                    if (normalized == 'F' || normalized == 'N' || normalized == '0')
                    {
                        return false;
                    }

                    return null;
            }
        }

        /// <summary>
        /// Rewrites logical bytes directly in the DBF file: N becomes F, ? becomes a space and Y
        /// becomes T, and other bytes are left alone. It parses the header itself: record count at
        /// offset 4, header length at 8, record length at 10, and 32-byte field descriptors from
        /// offset 32 up to the 0x0D terminator.
        /// </summary>
        private static void EnsureAdsCompatibleLogicalEncoding(string path)
        {
            byte[] bytes = File.ReadAllBytes(path);
            if (bytes.Length < 33)
            {
                return;
            }

            ushort headerLength = BitConverter.ToUInt16(bytes, 8);
            ushort recordLength = BitConverter.ToUInt16(bytes, 10);
            uint recordCount = BitConverter.ToUInt32(bytes, 4);
            if (headerLength == 0 || recordLength == 0 || headerLength >= bytes.Length)
            {
                return;
            }

            var logicalFieldOffsets = new List<int>();
            // Starts at 1 because each record begins with its deletion flag byte.
            int fieldDataOffset = 1;
            for (int offset = 32; offset + 31 < headerLength; offset += 32)
            {
                if (bytes[offset] == 0x0D)
                {
                    break;
                }

                byte fieldType = bytes[offset + 11];
                byte fieldLength = bytes[offset + 16];
                byte fieldDecimals = bytes[offset + 17];
                // Adding up the storage lengths gives each logical field's byte position within a
                // record.
                int storageLength = GetDbfStorageLength(fieldType, fieldLength, fieldDecimals);
                if (fieldType == (byte)'L')
                {
                    logicalFieldOffsets.Add(fieldDataOffset);
                }

                fieldDataOffset += storageLength;
            }

            if (logicalFieldOffsets.Count == 0)
            {
                return;
            }

            bool changed = false;
            for (int recordIndex = 0; recordIndex < recordCount; recordIndex++)
            {
                int recordOffset = headerLength + (recordIndex * recordLength);
                // A truncated last record ends the scan instead of reading past the array.
                if (recordOffset + recordLength > bytes.Length)
                {
                    break;
                }

                foreach (int logicalFieldOffset in logicalFieldOffsets)
                {
                    int bytePosition = recordOffset + logicalFieldOffset;
                    byte current = bytes[bytePosition];
                    byte normalized = current switch
                    {
                        (byte)'N' => (byte)'F',
                        (byte)'?' => (byte)' ',
                        (byte)'Y' => (byte)'T',
                        _ => current
                    };

                    if (normalized != current)
                    {
                        bytes[bytePosition] = normalized;
                        changed = true;
                    }
                }
            }

            // The file is rewritten only when at least one byte changed.
            if (changed)
            {
                File.WriteAllBytes(path, bytes);
            }
        }

        /// <summary>
        /// Sets byte 29 of the DBF header to 0x03 in place, writing only when the byte differs.
        /// Files of 29 bytes or fewer are left alone. FileShare.ReadWrite lets this run while other
        /// handles have the file open.
        /// </summary>
        private static void EnsureAdsLanguageDriver(string path)
        {
            using FileStream fileStream = new(path, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
            if (fileStream.Length <= 29)
            {
                return;
            }

            fileStream.Seek(29, SeekOrigin.Begin);
            int current = fileStream.ReadByte();
            if (current == 0x03)
            {
                return;
            }

            fileStream.Seek(29, SeekOrigin.Begin);
            fileStream.WriteByte(0x03);
        }

        /// <summary>
        /// A Character field with a nonzero decimals byte uses that byte as the high byte of its
        /// length: a length byte of 16 with decimals 1 gives 16 + 256 = 272. Other fields use the
        /// length byte alone.
        /// </summary>
        private static int GetDbfStorageLength(byte fieldType, int fieldLength, int fieldDecimals)
        {
            if (fieldType == (byte)'C' && fieldDecimals > 0)
            {
                return fieldLength + (fieldDecimals << 8);
            }

            return fieldLength;
        }

        /// <summary>
        /// Reads the tags from the .cdx once per load. Close and RefreshTable clear ordersLoaded so
        /// that the next load reads them again.
        /// </summary>
        private void EnsureOrdersLoaded()
        {
            if (ordersLoaded)
            {
                return;
            }

            managedOrders = LoadManagedOrders();
            ordersLoaded = true;
            orderCacheDirty = true;
        }

        /// <summary>
        /// Reads tag definitions back from a .cdx in the layout SaveManagedOrders writes: the
        /// directory root offset from the first header, the directory leaf with its 10-byte tag
        /// names, and each tag's expression from its header page. A missing, short or inconsistent
        /// file gives no orders rather than an error. Stored keys are not read; entries are rebuilt
        /// from the records when needed.
        /// </summary>
        private List<ManagedOrderDefinition> LoadManagedOrders()
        {
            string cdxPath = GetManagedCdxPath();
            if (!File.Exists(cdxPath))
            {
                return new List<ManagedOrderDefinition>();
            }

            byte[] bytes = File.ReadAllBytes(cdxPath);
            if (bytes.Length < CdxTagPageSize)
            {
                return new List<ManagedOrderDefinition>();
            }

            int rootOffset = ReadLittleEndianInt32(bytes, 0);
            if (rootOffset < CdxHeaderSize || rootOffset + CdxNodeSize > bytes.Length)
            {
                return new List<ManagedOrderDefinition>();
            }

            var dirEntries = ReadCdxEntries(bytes, rootOffset, CdxDirectoryKeyLength, 0);
            var orders = new List<ManagedOrderDefinition>(dirEntries.Count);
            // The directory is stored sorted by name, but tags are laid out in Position order at
            // rising offsets, so sorting by pointer recovers their positions.
            foreach (CdxNodeEntry entry in dirEntries.OrderBy(i => i.Pointer))
            {
                // Pointers inside the directory area or beyond the end of the file are skipped.
                if (entry.Pointer < CdxTagPageSize || entry.Pointer + CdxHeaderSize > bytes.Length)
                {
                    continue;
                }

                string name = Encoding.ASCII.GetString(entry.KeyBytes).TrimEnd('\0');
                // The expression sits at byte 512 of the tag header page, and reading stops at its
                // zero terminator.
                string expression = ReadZeroTerminatedAscii(bytes, checked((int)entry.Pointer) + CdxNodeSize, CdxNodeSize);
                if (string.IsNullOrWhiteSpace(name) || string.IsNullOrWhiteSpace(expression))
                {
                    continue;
                }

                ManagedOrderDefinition order = CreateManagedOrderDefinition(name, expression);
                order.Position = orders.Count + 1;
                orders.Add(order);
            }

            return orders;
        }

        /// <summary>
        /// Rewrites the whole .cdx in two passes. The first plans each tag's entries, leaf groups
        /// and header offset. The second writes pages strictly in that order, because the offsets
        /// recorded in headers and directory entries must match where each page lands. The layout
        /// is the directory header at 0, the directory root at 1024, then for each tag a header
        /// page followed by either a single root leaf or an interior root and its leaves.
        /// </summary>
        private void SaveManagedOrders()
        {
            string cdxPath = GetManagedCdxPath();
            ManagedOrderDefinition[] orders = managedOrders.OrderBy(i => i.Position).ToArray();
            var layouts = new List<CdxTagLayout>(orders.Length);
            int nextOffset = CdxTagPageSize;
            foreach (ManagedOrderDefinition order in orders)
            {
                // Record numbers up to 65,535 fit in 2 bytes, so a table of 1,000 records stores
                // 2-byte pointers.
                int pointerByteCount = GetPointerByteCount(dbf.Records.Count);
                var leafGroups = SplitLeafGroups(BuildOrderEntries(order).Select(i => new CdxNodeEntry
                {
                    Pointer = checked((uint)i.RecNo),
                    KeyBytes = GetCdxKeyBytes(order, i.Key)
                }).ToArray(), pointerByteCount, order.CdxKeyLength, order.CdxFillByte);
                var layout = new CdxTagLayout
                {
                    Order = order,
                    HeaderOffset = nextOffset,
                    PointerByteCount = pointerByteCount,
                    LeafGroups = leafGroups
                };
                layouts.Add(layout);
                // A first tag with one leaf, placed at 1536, takes 1536 bytes, so the next tag
                // starts at 3072. If that tag has 3 leaves, it takes 1536 + 3 × 512 bytes and its
                // leaves sit at 4608, 5120 and 5632.
                nextOffset += CdxTagPageSize + (layout.UsesInteriorRoot ? leafGroups.Count * CdxNodeSize : 0);
            }

            using FileStream stream = new(cdxPath, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
            // Each directory entry points at a tag's header page, and the entries are sorted by
            // name with ordinal comparison.
            CdxNodeEntry[] directoryEntries = layouts
                .Select(layout => new CdxNodeEntry
                {
                    Pointer = checked((uint)layout.HeaderOffset),
                    KeyBytes = GetDirectoryKeyBytes(layout.Order.Name)
                })
                .OrderBy(i => Encoding.ASCII.GetString(i.KeyBytes), StringComparer.Ordinal)
                .ToArray();
            // The directory header's root offset is 1024, the node written right after the header.
            stream.Write(CreateCdxHeaderPage(CdxHeaderSize, CdxDirectoryKeyLength, CdxDirectoryHeaderFlags, string.Empty));
            stream.Write(CreateDirectoryRootNode(directoryEntries));

            foreach (CdxTagLayout layout in layouts)
            {
                // A tag's root node follows its 1024-byte header page.
                int tagHeaderPageOffset = layout.HeaderOffset + CdxHeaderSize;
                stream.Write(CreateCdxHeaderPage(tagHeaderPageOffset, layout.Order.CdxKeyLength, CdxTagHeaderFlags, layout.Order.Expression));

                if (layout.UsesInteriorRoot)
                {
                    int[] leafOffsets = Enumerable.Range(0, layout.LeafGroups.Count)
                        .Select(i => layout.HeaderOffset + CdxHeaderSize + CdxNodeSize + (i * CdxNodeSize))
                        .ToArray();
                    var interiorEntries = new List<CdxInteriorNodeEntry>(layout.LeafGroups.Count);
                    for (int i = 0; i < layout.LeafGroups.Count; i++)
                    {
                        // Each interior entry carries the last key and record number of its leaf,
                        // so the root holds the upper bound of every leaf.
                        List<CdxNodeEntry> leafGroup = layout.LeafGroups[i];
                        CdxNodeEntry lastEntry = leafGroup[leafGroup.Count - 1];
                        interiorEntries.Add(new CdxInteriorNodeEntry
                        {
                            Pointer = leafOffsets[i],
                            RecNo = checked((int)lastEntry.Pointer),
                            KeyBytes = lastEntry.KeyBytes
                        });
                    }

                    stream.Write(CreateInteriorRootNode(interiorEntries, layout.Order.CdxKeyLength));

                    for (int i = 0; i < layout.LeafGroups.Count; i++)
                    {
                        // Leaves are chained to their neighbours, and -1 marks both ends of the
                        // chain.
                        int leftSibling = i == 0 ? -1 : leafOffsets[i - 1];
                        int rightSibling = i == layout.LeafGroups.Count - 1 ? -1 : leafOffsets[i + 1];
                        stream.Write(CreateExteriorNode(layout.LeafGroups[i], layout.PointerByteCount, layout.Order.CdxKeyLength, layout.Order.CdxFillByte,
                            2, leftSibling, rightSibling));
                    }
                }
                else
                {
                    stream.Write(CreateExteriorNode(layout.LeafGroups[0], layout.PointerByteCount, layout.Order.CdxKeyLength, layout.Order.CdxFillByte,
                        CdxLeafRootNodeAttribute, -1, -1));
                }
            }
        }

        /// <summary>
        /// Parses the ADS expression against this table's fields and throws unless it yields
        /// exactly one index field. The name is upper-cased for both the definition and the parsed
        /// index, so case-insensitive lookups and the stored directory key agree. IsSimpleField is
        /// true only when that index field names exactly one table field.
        /// </summary>
        private ManagedOrderDefinition CreateManagedOrderDefinition(string name, string expression)
        {
            Meta.IndexBTree index = Meta.IndexAds.CreateIndex(GetMetaTable(), name.ToUpperInvariant(), expression, null);
            if (index.Fields.Count != 1)
            {
                throw new NotSupportedException("Managed DBF indexes currently only support single-value ADS expressions.");
            }

            Meta.IndexField indexField = index.Fields[0];
            string simpleFieldName = indexField.GetFieldNames().FirstOrDefault();
            return new ManagedOrderDefinition
            {
                Name = name.ToUpperInvariant(),
                Expression = expression,
                Index = index,
                KeyType = indexField.Type,
                KeyLength = Math.Max(indexField.Length, 0),
                CdxKeyLength = GetCdxKeyLength(indexField),
                CdxFillByte = GetCdxFillByte(indexField.Type),
                IsSimpleField = !string.IsNullOrWhiteSpace(simpleFieldName) && !indexField.GetFieldNames().Skip(1).Any(),
                SimpleFieldName = simpleFieldName
            };
        }

        /// <summary>
        /// Builds and caches a meta description of the DBF fields, with types from ToMetaFieldType.
        /// Close and RefreshTable clear the cache.
        /// </summary>
        private Meta.Table GetMetaTable()
        {
            if (metaTable != null)
            {
                return metaTable;
            }

            Load();
            metaTable = Meta.Table.New();
            metaTable.Name = Name;
            foreach (DbfField field in dbf.Fields)
            {
                var metaField = new Meta.Field(field.Name, ToMetaFieldType(field))
                {
                    Length = (int)field.Length,
                    Decimals = (ushort)field.Precision
                };
                metaTable.Add(metaField);
            }

            return metaTable;
        }

        /// <summary>
        /// Rebuilds the active order's key list when an edit has made it stale or it was never
        /// built; otherwise it keeps the cached list.
        /// </summary>
        private void EnsureActiveOrderEntries()
        {
            if (activeOrder == null)
            {
                activeOrderEntries = null;
                activeOrderKeyNo = 0;
                return;
            }

            if (!orderCacheDirty && activeOrderEntries != null)
            {
                return;
            }

            activeOrderEntries = BuildOrderEntries(activeOrder);
            orderCacheDirty = false;
        }

        /// <summary>
        /// Evaluates the key of every record, deleted ones included, and sorts by key, then by
        /// record number, so equal keys keep physical order. Records 1 to 3 with keys B, A, B give
        /// [A:2, B:1, B:3]. The whole list is rebuilt after any change.
        /// </summary>
        private List<ManagedOrderEntry> BuildOrderEntries(ManagedOrderDefinition order)
        {
            var entries = new List<ManagedOrderEntry>(dbf.Records.Count);
            for (int recNo = 1; recNo <= dbf.Records.Count; recNo++)
            {
                object key = EvaluateOrderValue(order, recNo);
                entries.Add(new ManagedOrderEntry
                {
                    Key = key,
                    RecNo = recNo
                });
            }

            entries.Sort((left, right) =>
            {
                int comparison = CompareOrderValues(left.Key, right.Key, order);
                return comparison != 0 ? comparison : left.RecNo.CompareTo(right.RecNo);
            });

            return entries;
        }

        private object EvaluateOrderValue(ManagedOrderDefinition order, int recNo)
        {
            var values = new DbfRecordValues(this, recNo);
            return order.Index.Fields[0].GetValue(values);
        }

        /// <summary>
        /// Converts the seek value to the order's key type so CompareOrderValues compares like with
        /// like; seeking the string "42" on an Integer order seeks 42. Null is kept and sorts
        /// before every key.
        /// </summary>
        private object NormalizeSeekValue(ManagedOrderDefinition order, object value)
        {
            if (value == null)
            {
                return null;
            }

            switch (order.KeyType)
            {
                case DbFieldType.Character:
                case DbFieldType.VarChar:
                case DbFieldType.CiString:
                    return NormalizeStringSeekValue(order, value.ToString());
                case DbFieldType.Integer:
                    return Convert.ToInt32(value);
                case DbFieldType.Short:
                    return Convert.ToInt16(value);
                case DbFieldType.BigInt:
                case DbFieldType.AutoInc:
                    return Convert.ToInt64(value);
                case DbFieldType.Double:
                case DbFieldType.Decimal:
                    return Convert.ToDouble(value);
                case DbFieldType.Date:
                case DbFieldType.DateTime:
                    return value is DateTime dateTime ? dateTime : Convert.ToDateTime(value);
                case DbFieldType.Boolean:
                    return Convert.ToBoolean(value);
                default:
                    return value;
            }
        }

        /// <summary>
        /// For a simple order over a Character field, shorter values are padded to the field width,
        /// because keys are stored padded. On a C(10) field "AB" becomes "AB" plus eight spaces.
        /// That does not equal the key "ABC" plus seven spaces, but it sorts just before it, so a
        /// soft seek lands on that key.
        /// </summary>
        private string NormalizeStringSeekValue(ManagedOrderDefinition order, string value)
        {
            if (value == null)
            {
                return null;
            }

            if (order.IsSimpleField && !string.IsNullOrWhiteSpace(order.SimpleFieldName) && IsFixedLengthTextField(order.SimpleFieldName))
            {
                int fieldLength = FieldLen(order.SimpleFieldName);
                if (fieldLength > 0 && value.Length < fieldLength)
                {
                    return value.PadRight(fieldLength);
                }
            }

            return value;
        }

        /// <summary>
        /// Nulls sort first. Strings compare ordinally, so case matters and "a" sorts after "Z".
        /// Other types are converted to the key type before comparing, and unlisted types fall back
        /// to comparing their ToString text.
        /// </summary>
        private int CompareOrderValues(object left, object right, ManagedOrderDefinition order)
        {
            if (ReferenceEquals(left, right))
            {
                return 0;
            }

            if (left == null)
            {
                return -1;
            }

            if (right == null)
            {
                return 1;
            }

            switch (order.KeyType)
            {
                case DbFieldType.Character:
                case DbFieldType.VarChar:
                case DbFieldType.CiString:
                    return string.CompareOrdinal(left.ToString(), right.ToString());
                case DbFieldType.Integer:
                    return Convert.ToInt32(left).CompareTo(Convert.ToInt32(right));
                case DbFieldType.Short:
                    return Convert.ToInt16(left).CompareTo(Convert.ToInt16(right));
                case DbFieldType.BigInt:
                case DbFieldType.AutoInc:
                    return Convert.ToInt64(left).CompareTo(Convert.ToInt64(right));
                case DbFieldType.Double:
                case DbFieldType.Decimal:
                    return Convert.ToDouble(left).CompareTo(Convert.ToDouble(right));
                case DbFieldType.Date:
                case DbFieldType.DateTime:
                    return Convert.ToDateTime(left).CompareTo(Convert.ToDateTime(right));
                case DbFieldType.Boolean:
                    return Convert.ToBoolean(left).CompareTo(Convert.ToBoolean(right));
                default:
                    return string.CompareOrdinal(left.ToString(), right.ToString());
            }
        }

        /// <summary>
        /// Takes a 1-based position that the caller has already checked to lie within the key list.
        /// </summary>
        private void MoveToOrderedPosition(int position)
        {
            ManagedOrderEntry entry = activeOrderEntries[position - 1];
            RecNo = entry.RecNo;
            activeOrderKeyNo = position;
            currentRecno = RecNo;
        }

        /// <summary>
        /// Gives the 1-based position of RecNo in the active order. It uses the cached position
        /// while that is still valid, gives 0 at Bof and Count+1 at Eof, and otherwise searches
        /// linearly and caches the result. A record not found in the list also gives 0.
        /// </summary>
        private int GetCurrentOrderedPosition()
        {
            if (activeOrderKeyNo > 0 && activeOrderEntries != null && activeOrderKeyNo <= activeOrderEntries.Count && activeOrderEntries[activeOrderKeyNo - 1].RecNo == RecNo)
            {
                return activeOrderKeyNo;
            }

            if (RecNo < 1)
            {
                return 0;
            }

            if (RecNo > dbf.Records.Count)
            {
                return activeOrderEntries.Count + 1;
            }

            int index = activeOrderEntries.FindIndex(entry => entry.RecNo == RecNo);
            if (index >= 0)
            {
                activeOrderKeyNo = index + 1;
                return activeOrderKeyNo;
            }

            return 0;
        }

        private string GetManagedCdxPath()
        {
            // The index file has the table's name with a .cdx extension.
            return Path.ChangeExtension(cFileName, ".cdx");
        }

        /// <summary>
        /// The directory is a single root leaf with 3-byte pointers to tag header offsets, 10-byte
        /// name keys and zero fill, so the zero padding of names compresses as trailing bytes.
        /// </summary>
        private byte[] CreateDirectoryRootNode(IReadOnlyList<CdxNodeEntry> entries)
        {
            return CreateExteriorNode(entries, 3, CdxDirectoryKeyLength, 0, CdxLeafRootNodeAttribute, -1, -1);
        }

        /// <summary>
        /// Builds a zero-filled 1024-byte header page: root node offset at 0, key length at 12,
        /// flags at 14, and the expression as ASCII from byte 512. Copying at most 511 bytes leaves
        /// the page's last byte zero, so ReadZeroTerminatedAscii always finds a terminator. The
        /// expression length is written plus one, so a 6-character expression stores 7.
        /// </summary>
        private static byte[] CreateCdxHeaderPage(int rootOffset, int keyLength, byte headerFlags, string expression)
        {
            byte[] page = new byte[CdxHeaderSize];
            WriteLittleEndianInt32(page, 0, rootOffset);
            WriteLittleEndianInt32(page, 4, 0);
            WriteLittleEndianInt32(page, 8, 0);
            WriteLittleEndianUInt16(page, 12, keyLength);
            page[14] = headerFlags;
            page[15] = 0x00;
            WriteLittleEndianUInt16(page, 502, 0);
            WriteLittleEndianUInt16(page, 504, expression.Length + 1);
            WriteLittleEndianUInt16(page, 506, 1);
            WriteLittleEndianUInt16(page, 508, 0);
            WriteLittleEndianUInt16(page, 510, expression.Length + 1);
            if (!string.IsNullOrEmpty(expression))
            {
                byte[] expressionBytes = Encoding.ASCII.GetBytes(expression);
                Array.Copy(expressionBytes, 0, page, CdxNodeSize, Math.Min(expressionBytes.Length, 511));
            }

            return page;
        }

        /// <summary>
        /// Builds one leaf node. The header holds the attribute, entry count, sibling offsets, free
        /// space, pointer mask and the bit widths of the record fields. Each entry record, from
        /// byte 24 upward, is the pointer followed by one byte that holds the trailing-fill count
        /// in its high nibble and the shared-prefix count in its low nibble. The remaining key
        /// bytes are packed from the end of the node downward.
        /// </summary>
        private static byte[] CreateExteriorNode(IReadOnlyList<CdxNodeEntry> entries, int pointerByteCount, int keyLength, byte fillByte, ushort attribute, int leftSibling, int rightSibling)
        {
            byte[] node = new byte[CdxNodeSize];
            WriteLittleEndianUInt16(node, 0, attribute);
            WriteLittleEndianUInt16(node, 2, entries.Count);
            WriteLittleEndianInt32(node, 4, leftSibling);
            WriteLittleEndianInt32(node, 8, rightSibling);
            WriteLittleEndianUInt32(node, 14, GetPointerMask(pointerByteCount));
            node[18] = 15;
            node[19] = 15;
            node[20] = checked((byte)(pointerByteCount * 8));
            node[21] = 4;
            node[22] = 4;
            node[23] = checked((byte)(pointerByteCount + 1));

            int recordLength = pointerByteCount + 1;
            int freeSpaceOffset = CdxNodeSize;
            byte[] previousKeyBytes = new byte[keyLength];

            for (int entryIndex = 0; entryIndex < entries.Count; entryIndex++)
            {
                CdxNodeEntry entry = entries[entryIndex];
                byte[] keyBytes = entry.KeyBytes;
                // Both counts are capped at 15 to fit a nibble, and the first key is compared with
                // an all-zero key. With length 10 and space fill, after "SMITH" the key "SMYTHE"
                // shares 2 bytes and has 4 trailing spaces, so only the 4 bytes "YTHE" are stored.
                int duplicateBytes = Math.Min(CountSharedPrefix(previousKeyBytes, keyBytes), 15);
                int trailingBytes = Math.Min(CountTrailingFill(keyBytes, duplicateBytes, fillByte), 15);
                int storedBytes = keyLength - duplicateBytes - trailingBytes;
                if (storedBytes < 0)
                {
                    throw new InvalidOperationException("Invalid CDX key compression state.");
                }

                freeSpaceOffset -= storedBytes;
                Array.Copy(keyBytes, duplicateBytes, node, freeSpaceOffset, storedBytes);

                int recordOffset = CdxNodeEntryOffset + (entryIndex * recordLength);
                WriteLittleEndianUInt(node, recordOffset, pointerByteCount, entry.Pointer);
                node[recordOffset + pointerByteCount] = checked((byte)((trailingBytes << 4) | duplicateBytes));
                previousKeyBytes = keyBytes;
            }

            // The free space is the gap between the last entry record and the lowest stored key
            // byte.
            int freeSpace = freeSpaceOffset - (CdxNodeEntryOffset + (entries.Count * recordLength));
            WriteLittleEndianUInt16(node, 12, freeSpace);
            return node;
        }

        /// <summary>
        /// Each entry is the full key followed by the record number and the child offset, both
        /// big-endian, starting at byte 12. Only one interior page is supported, which limits the
        /// number of leaves: with 8-byte keys each entry takes 16 bytes, so (512 - 12) / 16 gives
        /// room for 31 leaves and a 32nd throws.
        /// </summary>
        private static byte[] CreateInteriorRootNode(IReadOnlyList<CdxInteriorNodeEntry> entries, int keyLength)
        {
            byte[] node = new byte[CdxNodeSize];
            WriteLittleEndianUInt16(node, 0, 1);
            WriteLittleEndianUInt16(node, 2, entries.Count);
            WriteLittleEndianInt32(node, 4, -1);
            WriteLittleEndianInt32(node, 8, entries.Count == 0 ? -1 : entries[entries.Count - 1].Pointer);

            int offset = 12;
            foreach (CdxInteriorNodeEntry entry in entries)
            {
                if (offset + keyLength + 8 > CdxNodeSize)
                {
                    throw new NotSupportedException("Managed DBF CDX root interior node overflowed the supported single-page scope.");
                }

                Array.Copy(entry.KeyBytes, 0, node, offset, keyLength);
                WriteBigEndianInt32(node, offset + keyLength, entry.RecNo);
                WriteBigEndianInt32(node, offset + keyLength + 4, entry.Pointer);
                offset += keyLength + 8;
            }

            return node;
        }

        /// <summary>
        /// Reverses CreateExteriorNode. The pointer width comes from the bit count at byte 20 and
        /// the record stride from byte 23. Each key is rebuilt from the previous key's shared
        /// prefix, the stored bytes taken from the end of the node downward, and fillByte for the
        /// trailing count.
        /// </summary>
        private static List<CdxNodeEntry> ReadCdxEntries(byte[] bytes, int nodeOffset, int keyLength, byte fillByte)
        {
            ushort entryCount = ReadLittleEndianUInt16(bytes, nodeOffset + 2);
            byte pointerMaskBits = bytes[nodeOffset + 20];
            byte recordLength = bytes[nodeOffset + 23];
            int pointerByteCount = Math.Max(1, pointerMaskBits / 8);
            int nextDataOffset = nodeOffset + CdxNodeSize;
            byte[] previousKeyBytes = new byte[keyLength];
            var entries = new List<CdxNodeEntry>(entryCount);
            for (int i = 0; i < entryCount; i++)
            {
                int recordOffset = nodeOffset + CdxNodeEntryOffset + (i * recordLength);
                uint pointer = ReadLittleEndianUInt(bytes, recordOffset, pointerByteCount);
                byte encoded = bytes[recordOffset + pointerByteCount];
                int duplicateBytes = encoded & 0x0F;
                int trailingBytes = (encoded >> 4) & 0x0F;
                int storedBytes = keyLength - duplicateBytes - trailingBytes;
                int dataOffset = nextDataOffset - storedBytes;
                byte[] keyBytes = new byte[keyLength];
                Array.Copy(previousKeyBytes, 0, keyBytes, 0, duplicateBytes);
                if (storedBytes > 0)
                {
                    Array.Copy(bytes, dataOffset, keyBytes, duplicateBytes, storedBytes);
                }

                for (int fillIndex = keyLength - trailingBytes; fillIndex < keyLength; fillIndex++)
                {
                    keyBytes[fillIndex] = fillByte;
                }

                nextDataOffset = dataOffset;
                previousKeyBytes = keyBytes;
                entries.Add(new CdxNodeEntry { Pointer = pointer, KeyBytes = keyBytes });
            }

            return entries;
        }

        /// <summary>
        /// String keys are ASCII, padded with the fill byte or cut to the key length. Numeric keys
        /// of every size become the 8-byte sortable form of a double. Other types, such as logical,
        /// store their ToString text in string form, so a true key of length 1 stores "T".
        /// </summary>
        private byte[] GetCdxKeyBytes(ManagedOrderDefinition order, object key)
        {
            switch (order.KeyType)
            {
                case DbFieldType.Character:
                case DbFieldType.VarChar:
                case DbFieldType.CiString:
                    return GetStringKeyBytes(key?.ToString(), order.CdxKeyLength, order.CdxFillByte);
                case DbFieldType.Double:
                case DbFieldType.Decimal:
                case DbFieldType.Integer:
                case DbFieldType.Short:
                case DbFieldType.BigInt:
                case DbFieldType.AutoInc:
                    return GetNumericKeyBytes(ConvertToDouble(key));
                default:
                    return GetStringKeyBytes(key?.ToString(), order.CdxKeyLength, order.CdxFillByte);
            }
        }

        private static byte[] GetDirectoryKeyBytes(string name)
        {
            return GetStringKeyBytes(name, CdxDirectoryKeyLength, 0);
        }

        /// <summary>
        /// Encoding.ASCII replaces characters outside ASCII with '?'. A null or empty value gives a
        /// key made only of fill bytes.
        /// </summary>
        private static byte[] GetStringKeyBytes(string value, int keyLength, byte fillByte)
        {
            byte[] bytes = new byte[keyLength];
            if (fillByte != 0)
            {
                Array.Fill(bytes, fillByte);
            }

            if (string.IsNullOrEmpty(value))
            {
                return bytes;
            }

            byte[] raw = Encoding.ASCII.GetBytes(value);
            Array.Copy(raw, 0, bytes, 0, Math.Min(raw.Length, keyLength));
            return bytes;
        }

        /// <summary>
        /// Flips the sign bit and reverses the bytes so the most significant byte comes first. In
        /// memory, 1.0 is 00 00 00 00 00 00 F0 3F; the flip turns the last byte into BF, and
        /// reversing gives BF F0 00 00 00 00 00 00.
        /// </summary>
        private static byte[] GetNumericKeyBytes(double value)
        {
            byte[] bytes = BitConverter.GetBytes(value);
            bytes[7] ^= 0x80;
            Array.Reverse(bytes);
            return bytes;
        }

        /// <summary>
        /// Numeric keys take 8 bytes and logical keys 1 byte. Every other key uses the expression's
        /// length, with negative lengths treated as 0.
        /// </summary>
        private static int GetCdxKeyLength(Meta.IndexField indexField)
        {
            switch (indexField.Type)
            {
                case DbFieldType.Double:
                case DbFieldType.Decimal:
                case DbFieldType.Integer:
                case DbFieldType.Short:
                case DbFieldType.BigInt:
                case DbFieldType.AutoInc:
                    return 8;
                case DbFieldType.Boolean:
                    return 1;
                default:
                    return Math.Max(indexField.Length, 0);
            }
        }

        /// <summary>
        /// Spaces for string keys match the padding of Character values, so trailing blanks
        /// compress as fill.
        /// </summary>
        private static byte GetCdxFillByte(DbFieldType fieldType)
        {
            return fieldType == DbFieldType.Character || fieldType == DbFieldType.VarChar || fieldType == DbFieldType.CiString
                ? (byte)0x20
                : (byte)0x00;
        }

        /// <summary>
        /// Counts equal leading bytes and stops at the first difference or the end of the shorter
        /// array.
        /// </summary>
        private static int CountSharedPrefix(byte[] left, byte[] right)
        {
            int count = 0;
            int maxBytes = Math.Min(left.Length, right.Length);
            while (count < maxBytes && left[count] == right[count])
            {
                count++;
            }

            return count;
        }

        /// <summary>
        /// Counts fill bytes from the end but never into the shared prefix, so the two counts never
        /// overlap. It stops at 15.
        /// </summary>
        private static int CountTrailingFill(byte[] keyBytes, int duplicateCount, byte fillByte)
        {
            int trailingCount = 0;
            for (int i = keyBytes.Length - 1; i >= duplicateCount; i--)
            {
                if (keyBytes[i] != fillByte || trailingCount == 15)
                {
                    break;
                }

                trailingCount++;
            }

            return trailingCount;
        }

        /// <summary>
        /// Packs entries greedily into leaves in key order, starting a new leaf when the next entry
        /// no longer fits. With no entries, there is still one empty leaf, so every tag has a root.
        /// A single entry that cannot fit even in an empty node throws.
        /// </summary>
        private static List<List<CdxNodeEntry>> SplitLeafGroups(IReadOnlyList<CdxNodeEntry> entries, int pointerByteCount, int keyLength, byte fillByte)
        {
            var groups = new List<List<CdxNodeEntry>>();
            if (entries.Count == 0)
            {
                groups.Add(new List<CdxNodeEntry>());
                return groups;
            }

            var current = new List<CdxNodeEntry>();
            foreach (CdxNodeEntry entry in entries)
            {
                current.Add(entry);
                if (!CanFitExteriorNode(current, pointerByteCount, keyLength, fillByte))
                {
                    current.RemoveAt(current.Count - 1);
                    if (current.Count == 0)
                    {
                        throw new NotSupportedException("Managed DBF CDX leaf node overflowed the supported single-page scope.");
                    }

                    groups.Add(current);
                    // The entry that overflowed starts the next leaf, where it is compressed
                    // against an all-zero key, just as CreateExteriorNode will do.
                    current = new List<CdxNodeEntry> { entry };
                }
            }

            groups.Add(current);
            return groups;
        }

        /// <summary>
        /// Replays CreateExteriorNode's compression without writing, so the fit test matches the
        /// real layout byte for byte. It fails once the packed key bytes would reach the entry
        /// records.
        /// </summary>
        private static bool CanFitExteriorNode(IReadOnlyList<CdxNodeEntry> entries, int pointerByteCount, int keyLength, byte fillByte)
        {
            int recordLength = pointerByteCount + 1;
            int freeSpaceOffset = CdxNodeSize;
            byte[] previousKeyBytes = new byte[keyLength];
            for (int i = 0; i < entries.Count; i++)
            {
                byte[] keyBytes = entries[i].KeyBytes;
                int duplicateBytes = Math.Min(CountSharedPrefix(previousKeyBytes, keyBytes), 15);
                int trailingBytes = Math.Min(CountTrailingFill(keyBytes, duplicateBytes, fillByte), 15);
                freeSpaceOffset -= keyLength - duplicateBytes - trailingBytes;
                if (freeSpaceOffset < CdxNodeEntryOffset + ((i + 1) * recordLength))
                {
                    return false;
                }

                previousKeyBytes = keyBytes;
            }

            return true;
        }

        /// <summary>
        /// Chosen from the highest record number: up to 65,535 uses 2 bytes, up to 16,777,215 uses
        /// 3, and anything above uses 4. This method never chooses 1.
        /// </summary>
        private static int GetPointerByteCount(int maxValue)
        {
            if (maxValue <= 0xFFFF)
            {
                return 2;
            }

            if (maxValue <= 0x00FFFFFF)
            {
                return 3;
            }

            return 4;
        }

        /// <summary>
        /// All ones across the pointer's bytes; 3 bytes give 0x00FFFFFF.
        /// </summary>
        private static uint GetPointerMask(int pointerByteCount)
        {
            switch (pointerByteCount)
            {
                case 1:
                    return 0x000000FF;
                case 2:
                    return 0x0000FFFF;
                case 3:
                    return 0x00FFFFFF;
                default:
                    return 0xFFFFFFFF;
            }
        }

        private static ushort ReadLittleEndianUInt16(byte[] bytes, int offset)
        {
            return (ushort)(bytes[offset] | (bytes[offset + 1] << 8));
        }

        private static int ReadLittleEndianInt32(byte[] bytes, int offset)
        {
            return bytes[offset] | (bytes[offset + 1] << 8) | (bytes[offset + 2] << 16) | (bytes[offset + 3] << 24);
        }

        /// <summary>
        /// Reads byteCount bytes, lowest first; bytes 34 12 00 with a count of 3 give 0x1234.
        /// </summary>
        private static uint ReadLittleEndianUInt(byte[] bytes, int offset, int byteCount)
        {
            uint value = 0;
            for (int i = 0; i < byteCount; i++)
            {
                value |= ((uint)bytes[offset + i]) << (i * 8);
            }

            return value;
        }

        private static void WriteLittleEndianUInt16(byte[] bytes, int offset, int value)
        {
            bytes[offset] = checked((byte)(value & 0xFF));
            bytes[offset + 1] = checked((byte)((value >> 8) & 0xFF));
        }

        /// <summary>
        /// Masking keeps each checked cast within byte range, so -1, the sibling value for no
        /// neighbour, is written as FF FF FF FF.
        /// </summary>
        private static void WriteLittleEndianInt32(byte[] bytes, int offset, int value)
        {
            bytes[offset] = checked((byte)(value & 0xFF));
            bytes[offset + 1] = checked((byte)((value >> 8) & 0xFF));
            bytes[offset + 2] = checked((byte)((value >> 16) & 0xFF));
            bytes[offset + 3] = checked((byte)((value >> 24) & 0xFF));
        }

        private static void WriteLittleEndianUInt32(byte[] bytes, int offset, uint value)
        {
            bytes[offset] = checked((byte)(value & 0xFF));
            bytes[offset + 1] = checked((byte)((value >> 8) & 0xFF));
            bytes[offset + 2] = checked((byte)((value >> 16) & 0xFF));
            bytes[offset + 3] = checked((byte)((value >> 24) & 0xFF));
        }

        private static void WriteLittleEndianUInt(byte[] bytes, int offset, int byteCount, uint value)
        {
            for (int i = 0; i < byteCount; i++)
            {
                bytes[offset + i] = checked((byte)((value >> (i * 8)) & 0xFF));
            }
        }

        /// <summary>
        /// Interior root entries store their record number and child offset with the most
        /// significant byte first.
        /// </summary>
        private static void WriteBigEndianInt32(byte[] bytes, int offset, int value)
        {
            bytes[offset] = checked((byte)((value >> 24) & 0xFF));
            bytes[offset + 1] = checked((byte)((value >> 16) & 0xFF));
            bytes[offset + 2] = checked((byte)((value >> 8) & 0xFF));
            bytes[offset + 3] = checked((byte)(value & 0xFF));
        }

        /// <summary>
        /// Stops at the first zero byte, at maxByteLength, or at the end of the array, whichever
        /// comes first.
        /// </summary>
        private static string ReadZeroTerminatedAscii(byte[] bytes, int offset, int maxByteLength)
        {
            int end = offset;
            int limit = Math.Min(bytes.Length, offset + maxByteLength);
            while (end < limit && bytes[end] != 0)
            {
                end++;
            }

            return Encoding.ASCII.GetString(bytes, offset, end - offset);
        }

        /// <summary>
        /// Applies the same Numeric rule as DbfRecordValues: decimals give Double, more than 9
        /// digits give BigInt, otherwise Integer. Parsed index fields therefore get the type that
        /// their evaluated values have.
        /// </summary>
        private static DbFieldType ToMetaFieldType(DbfField field)
        {
            switch (field.Type)
            {
                case DbfFieldType.Character:
                    return DbFieldType.Character;
                case DbfFieldType.Memo:
                    return DbFieldType.Memo;
                case DbfFieldType.Logical:
                    return DbFieldType.Boolean;
                case DbfFieldType.Date:
                    return DbFieldType.Date;
                case DbfFieldType.DateTime:
                    return DbFieldType.TimeStamp;
                case DbfFieldType.Integer:
                    return DbFieldType.Integer;
                case DbfFieldType.Float:
                    return DbFieldType.Double;
                case DbfFieldType.Numeric:
                    if (field.Precision > 0)
                    {
                        return DbFieldType.Double;
                    }

                    return field.Length > 9 ? DbFieldType.BigInt : DbFieldType.Integer;
                case DbfFieldType.Double:
                    return DbFieldType.Double;
                case DbfFieldType.Currency:
                    return DbFieldType.Decimal;
                case DbfFieldType.VarChar:
                    return DbFieldType.VarChar;
                case DbfFieldType.VarBinary:
                    return DbFieldType.Image;
                case DbfFieldType.AutoIncrement:
                    return DbFieldType.Integer;
                default:
                    return DbFieldType.Unknown;
            }
        }

        /// <summary>
        /// Lists only the companion .cdx, and only when it exists.
        /// </summary>
        private IReadOnlyList<string> GetIndexSidecarPaths()
        {
            string companionCdxPath = Path.ChangeExtension(cFileName, ".cdx");
            if (!File.Exists(companionCdxPath))
            {
                return Array.Empty<string>();
            }

            return new[] { companionCdxPath };
        }

        /// <summary>
        /// A new Dbf with the same field definitions and encoding, but no records.
        /// </summary>
        private Dbf CreateEmptyDbfClone()
        {
            Dbf clone = dbf.Encoding == null ? new Dbf() : new Dbf(dbf.Encoding);
            foreach (DbfField field in dbf.Fields)
            {
                clone.Fields.Add(CloneField(field));
            }

            return clone;
        }

        /// <summary>
        /// Deletes the .cdx and any .dbt memo file. An .fpt memo file is deleted only when the
        /// table has no memo fields.
        /// </summary>
        private void DeleteObsoleteSidecars(bool hasMemoFields)
        {
            foreach (string sidecarPath in GetIndexSidecarPaths())
            {
                File.Delete(sidecarPath);
            }

            string memoPath = Path.ChangeExtension(cFileName, ".dbt");
            if (File.Exists(memoPath))
            {
                File.Delete(memoPath);
            }

            if (hasMemoFields)
            {
                return;
            }

            string memoFpPath = Path.ChangeExtension(cFileName, ".fpt");
            if (File.Exists(memoFpPath))
            {
                File.Delete(memoFpPath);
            }
        }

        private static DbfField CloneField(DbfField field)
        {
            // Copies the definition with its work area id and flags, so the empty copy's header
            // describes the same fields.
            return new DbfField(field.Name, field.Type, field.Length, field.Precision)
            {
                WorkAreaID = field.WorkAreaID,
                Flags = field.Flags
            };
        }

        /// <summary>
        /// Sets the language-driver byte. When the header ends with its 0x0D terminator and the
        /// next byte is not zero, it inserts a zero byte there and raises the stored header length
        /// by one. A header length of 97, with byte 96 = 0x0D and byte 97 nonzero, gives a file one
        /// byte longer with header length 98; the record data shifts with it. Every path rewrites
        /// the file, because byte 29 may have changed.
        /// </summary>
        private static void EnsureAdsCompatibleHeaderPadding(string path)
        {
            byte[] bytes = File.ReadAllBytes(path);
            if (bytes.Length < 33)
            {
                return;
            }

            // Tag the DBF as using the 0x03 (Windows ANSI Latin-1) language driver.
            bytes[29] = 0x03;

            ushort headerLength = BitConverter.ToUInt16(bytes, 8);
            if (headerLength == 0 || headerLength >= bytes.Length)
            {
                File.WriteAllBytes(path, bytes);
                return;
            }

            int descriptorTerminatorIndex = headerLength - 1;
            if (bytes[descriptorTerminatorIndex] != 0x0D)
            {
                File.WriteAllBytes(path, bytes);
                return;
            }

            if (bytes[headerLength] == 0x00)
            {
                File.WriteAllBytes(path, bytes);
                return;
            }

            byte[] updated = new byte[bytes.Length + 1];
            Buffer.BlockCopy(bytes, 0, updated, 0, headerLength);
            updated[headerLength] = 0x00;
            Buffer.BlockCopy(bytes, headerLength, updated, headerLength + 1, bytes.Length - headerLength);

            byte[] updatedHeaderLength = BitConverter.GetBytes((ushort)(headerLength + 1));
            updated[8] = updatedHeaderLength[0];
            updated[9] = updatedHeaderLength[1];
            File.WriteAllBytes(path, updated);
        }

        /// <summary>
        /// An index named after the sidecar's file name, with an empty expression.
        /// </summary>
        private static Meta.IndexBTree CreatePlaceholderIndex(string sidecarPath)
        {
            return new Meta.IndexAds(Path.GetFileName(sidecarPath), string.Empty);
        }

        /// <summary>
        /// Record numbers start at 1, while the Records list starts at 0.
        /// </summary>
        private static int ToZeroBasedRecordIndex(int oneBasedRecordNumber)
        {
            return oneBasedRecordNumber - 1;
        }

        /// <summary>
        /// Recognises text that starts with the marker and carries a binary payload. The text is
        /// turned back into bytes with Encoding.Default, a 32-bit length is read at byte 12, and
        /// that many bytes from byte 16 are returned. Text shorter than 16 bytes, or whose length
        /// runs past the data, stays as text.
        /// </summary>
        private static bool TryDecodeRawBlob(string text, out byte[] bytes)
        {
            bytes = null;
            if (string.IsNullOrEmpty(text))
            {
                return false;
            }

            const string marker = "@R_BLOB@";
            if (!text.StartsWith(marker, StringComparison.Ordinal))
            {
                return false;
            }

            byte[] raw = Encoding.Default.GetBytes(text);
            if (raw.Length < 16)
            {
                return false;
            }

            int length = BitConverter.ToInt32(raw, 12);
            if (length < 0 || raw.Length < 16 + length)
            {
                return false;
            }

            bytes = new byte[length];
            Array.Copy(raw, 16, bytes, 0, length);
            return true;
        }
    }
}
