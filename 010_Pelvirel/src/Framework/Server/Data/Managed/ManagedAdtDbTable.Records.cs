/*
 * Exposes one ADT table file through the DbTable contract by passing field reads and writes to an
 * AdtTable that is opened lazily, the first time any member needs it. The cursor RecNo is a
 * zero-based position: over the visible (non-deleted) rows in natural order, or over the sorted
 * entries of the active order when one is set. LoadTable moves the underlying AdtTable to the
 * physical row that matches RecNo before each access. Every write is saved at once and clears the
 * cached visible-row list and order entries, so both are rebuilt on the next access. Commit and
 * Close also rewrite the ADI order file. Locking, filter and notification members accept their
 * calls and report success without doing anything.
 */
using Pelvirel.Data;
using Pelvirel.Domein;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Text;
using Pelvirel.Data.Common;
using Pelvirel.Framework.Server.Data.Core;

namespace Pelvirel.Framework.Server.Data.Managed
{
    internal sealed partial class ManagedAdtDbTable : DbTable
    {
        /// <summary>
        /// Only stores the path and the connection; the table file is not opened until LoadTable
        /// first runs.
        /// </summary>
        internal ManagedAdtDbTable(string filename, ManagedAdsConnection connection)
        {
            this.cFileName = filename;
            this.connection = connection;
        }

        /// <summary>
        /// -1 means before the first row (Bof), and RecCount means past the last row (Eof). With an
        /// active order the value indexes activeOrderEntries; without one it indexes
        /// visibleRecordIndices.
        /// </summary>
        public override int RecNo { get; set; } = -1;
        private readonly ManagedAdsConnection connection;

        /// <summary>
        /// Created on demand by LoadTable. Close and ReloadTable dispose it and set it to null, so
        /// the next access reopens the file.
        /// </summary>
        private AdtTable table;
        /// <summary>
        /// Filled from DBStruct on the first DBStructCache read, and cleared again by Close and
        /// ReloadTable.
        /// </summary>
        Pelvirel.AdsField[] dbStructCache;
        /// <summary>
        /// Physical indices of the non-deleted records, in file order. Null means stale. Every
        /// append, delete and write sets it to null, and GetVisibleRecordIndices rebuilds it with a
        /// full scan.
        /// </summary>
        private IReadOnlyList<int> visibleRecordIndices;
        /// <summary>
        /// Set once EnsureOrdersLoaded has read the ADI file. Close resets it, so the orders are
        /// read again after a reopen.
        /// </summary>
        private bool ordersLoaded;
        /// <summary>
        /// True when records changed while orders were loaded. Close rewrites the ADI file only in
        /// that case. Orders that were never loaded count as none, so the flag stays false.
        /// </summary>
        private bool adiDirty;
        /// <summary>
        /// Set to true only by a successful MoveTo (Goto, natural-order Skip, GoTop or GoBottom) or
        /// by an exact Seek. Ordered Skip, ordered GoBottom and every write leave it false, and
        /// Deleted and Delete depend on it.
        /// </summary>
        private bool found;
        /// <summary>
        /// Null means natural order.
        /// </summary>
        private ManagedAdiOrderDefinition activeOrder;
        /// <summary>
        /// The sorted key list for activeOrder. EnsureActiveOrderEntries rebuilds it when it is
        /// null or orderCacheDirty is set.
        /// </summary>
        private List<ManagedAdiOrderEntry> activeOrderEntries;
        /// <summary>
        /// One-based position of the current row in activeOrderEntries; 0 means unknown.
        /// GetCurrentOrderedPosition trusts it only if the entry still points at the table's
        /// current physical row.
        /// </summary>
        private int activeOrderKeyNo;
        /// <summary>
        /// Byte size of the file header page and of each tag header page written to the ADI file.
        /// </summary>
        private const int AdiHeaderSize = 1024;
        /// <summary>
        /// Byte size of one node. It is also the unit of ADI page numbers, so page n starts at byte
        /// n × 512.
        /// </summary>
        private const int AdiNodeSize = 512;
        /// <summary>
        /// A file shorter than this is read as having no orders, and a tag header page below this
        /// offset is skipped.
        /// </summary>
        private const int AdiTagPageSize = 1536;
        /// <summary>
        /// Each node has a 24-byte header. Its entry table starts here, and key data grows
        /// downwards from the end of the node.
        /// </summary>
        private const int AdiNodeEntryOffset = 24;
        /// <summary>
        /// The value written to the first two bytes of the directory node and of every leaf node.
        /// </summary>
        private const ushort AdiLeafRootNodeAttribute = 3;
        /// <summary>
        /// Built once by GetMetaTable and dropped only by Close.
        /// </summary>
        private Pelvirel.Data.Meta.Table metaTable;

        /// <summary>
        /// Exposes the current row as a RecordValues. Each read goes through FieldGet, so it sees
        /// the same positioning as direct field calls.
        /// </summary>
        private sealed class AdtRecordValues : RecordValues
        {
            private readonly ManagedAdtDbTable table;

            public AdtRecordValues(ManagedAdtDbTable table)
            {
                this.table = table;
            }

            public override object this[string fieldName] => GetValue(fieldName);

            /// <summary>
            /// The underlying table's current record number, or 0 while the table has not been
            /// opened.
            /// </summary>
            public override int PKey => table.table?.CurrentRecordNumber ?? 0;

            public override object GetValue(string fieldName)
            {
                return table.FieldGet(fieldName);
            }
        }

        public override string cFileName
        {
            get;
            internal set;
        }

        public override bool lZap
        {
            get;
            set;
        }

        public override uint[] AOFAddedRecords
        {
            get;
            set;
        }

        public override bool Bof => RecNo < 0;

        /// <summary>
        /// Builds a new array on every read. DBStructCache keeps the first one until Close or
        /// ReloadTable.
        /// </summary>
        public override Pelvirel.AdsField[] DBStruct => GetDBStruct(true);

        public override Pelvirel.AdsField[] DBStructCache => dbStructCache ??= DBStruct;

        /// <summary>
        /// Reports false whenever found is false, even if the physical row is marked deleted. For
        /// example, after an ordered Skip this is always false.
        /// </summary>
        public override bool Deleted => Found && ReadValue(() => LoadTable().IsDeleted());

        public override bool Empty => RecCount == 0;

        /// <summary>
        /// Reading RecCount can trigger a full scan when the visible list is stale.
        /// </summary>
        public override bool Eof => RecNo >= RecCount;

        public override int FCount => LoadTable().Fields.Count;

        public override string FileName => cFileName;

        public override string Filter { get; set; }

        public override string FilterNoAdsCommand => string.Empty;

        public override bool Found => found;

        public override bool IsFilterSet => false;

        public override bool IsValid => true;

        /// <summary>
        /// Counts visible rows only, so deleted records are not included.
        /// </summary>
        public override int LastRec => RecCount;

        public override string Name => Path.GetFileNameWithoutExtension(cFileName);

        public override string OrderIndexExpression => activeOrder?.Expression ?? string.Empty;

        public override string OrderIndexName => activeOrder?.Name ?? string.Empty;

        public override int OrderIndexPosition => activeOrder?.Position ?? 0;

        public override bool OrderKeyVal => activeOrder != null;

        public override int QueryRecNo => RecNo;

        /// <summary>
        /// The number of non-deleted records. The first read after any change scans every physical
        /// record.
        /// </summary>
        public override int RecCount => GetVisibleRecordIndices().Count;

        public override int RecNoFast => RecNo;

        public override int RecNoFast2 => RecNo;

        public override DbTable SourceTable => this;

        public override bool Used => true;

        public override Pelvirel.Data.Builders.IsamFilterBuilder? IsamFilterBuilder => null;

        internal override int currentRecno { get; set; }

        public override bool Append()
        {
            return Append(true);
        }

        /// <summary>
        /// lReleaseLocks is ignored. On success, the visible list is rebuilt and the cursor goes to
        /// the last visible index. found stays false, so Delete called right after Append throws
        /// until the cursor is moved.
        /// </summary>
        public override bool Append(bool lReleaseLocks)
        {
            if (!LoadTable().Append())
            {
                return false;
            }

            visibleRecordIndices = null;
            RecNo = RecCount - 1;
            currentRecno = RecNo;
            orderCacheDirty = true;
            adiDirty = managedOrders.Count > 0;
            found = false;
            return true;
        }

        public override bool AppendBatch()
        {
            return Append();
        }

        public override bool CanDeleteManyRecords()
        {
            return false;
        }

        /// <summary>
        /// The orders are saved while the table is still open, because SaveManagedOrders reads
        /// every row's key through LoadTable. Afterwards all cached state is dropped, and the
        /// cursor returns to Bof.
        /// </summary>
        public override bool Close()
        {
            if (adiDirty && managedOrders.Count > 0)
            {
                SaveManagedOrders();
            }

            table?.Dispose();
            table = null;
            dbStructCache = null;
            visibleRecordIndices = null;
            metaTable = null;
            managedOrders.Clear();
            activeOrder = null;
            activeOrderEntries = null;
            activeOrderKeyNo = 0;
            ordersLoaded = false;
            orderCacheDirty = true;
            adiDirty = false;
            found = false;
            RecNo = -1;
            return true;
        }

        /// <summary>
        /// The ADI file is rewritten whenever orders are loaded, whether or not adiDirty is set.
        /// </summary>
        public override bool Commit()
        {
            table?.Save();
            if (managedOrders.Count > 0)
            {
                SaveManagedOrders();
            }
            return true;
        }

        public override bool CommitAll()
        {
            return Commit();
        }

        /// <summary>
        /// cIndex is ignored. The expression is checked first, and an unsupported expression throws
        /// before any list changes. Names match case-insensitively. Replacing an order keeps its
        /// position, while a new order takes Count + 1; for example, with two orders a new one
        /// becomes position 3. The ADI file is written at once.
        /// </summary>
        public override bool CreateOrder(string cOrderName, string cIndex, string cExpr)
        {
            LoadTable();
            EnsureOrdersLoaded();

            var order = CreateManagedOrderDefinition(cOrderName, cExpr);
            int existingPosition = managedOrders.FindIndex(i => string.Equals(i.Name, order.Name, StringComparison.OrdinalIgnoreCase));
            if (existingPosition >= 0)
            {
                order.Position = managedOrders[existingPosition].Position;
                managedOrders[existingPosition] = order;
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
        /// Both reason parameters are ignored. EnsureRecordLoaded throws unless found is set, so
        /// only a MoveTo-based move or an exact Seek allows a delete. With flushen false, the
        /// change waits for Commit or Flush.
        /// </summary>
        public override bool Delete(int deleteReden = 0, Action<string> logAction = null, bool flushen = true)
        {
            var loadedTable = LoadTable();
            EnsureRecordLoaded();
            loadedTable.Delete();
            if (flushen)
            {
                loadedTable.Save();
            }
            // RecNo is left as it is, so once the visible list is rebuilt the same index refers to
            // the row that followed the deleted one.
            visibleRecordIndices = null;
            orderCacheDirty = true;
            adiDirty = managedOrders.Count > 0;
            found = false;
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

        public override void DeleteAllNoBackup(ProgressInfoFeedback progressFeedback)
        {
            // Count() enumerates the lazy iterator to its end. Without it no row would be deleted.
            DeleteAllNoBackupIE(progressFeedback).Count();
        }

        /// <summary>
        /// An iterator, so nothing runs until it is enumerated. The visible indices are copied
        /// first, so later deletions cannot shift the list being walked.
        /// </summary>
        public override IEnumerable<int> DeleteAllNoBackupIE(ProgressInfoFeedback progressFeedback)
        {
            var loadedTable = LoadTable();
            int[] recordsToDelete = GetVisibleRecordIndices().ToArray();
            int counter = 0;
            int aantal = 0;
            // Progress is reported about every 1%. For example, 250 rows give a delta of 2, and
            // each even count reports counter / 250. With fewer than 100 rows the delta rounds to
            // 0 and is raised to 1.
            int delta = 1;
            if (progressFeedback != null)
            {
                aantal = recordsToDelete.Length;
                delta = aantal / 100;
                if (delta == 0)
                {
                    delta = 1;
                }
            }

            try
            {
                for (int i = 0; i < recordsToDelete.Length; i++)
                {
                    // RecNo follows the index in the copied list. The explicit physical move below
                    // is what decides which record is deleted.
                    RecNo = i;
                    currentRecno = i;
                    MovePhysicalRecord(recordsToDelete[i]);
                    // The cursor is yielded before the row is deleted, so the caller sees the row
                    // that is about to go.
                    yield return RecNo;
                    loadedTable.Delete();
                    counter++;
                    if ((counter % delta) == 0 && progressFeedback != null)
                    {
                        progressFeedback.OnProgressInfo((double)counter / aantal);
                    }
                }
            }
            finally
            {
                loadedTable.Save();
                visibleRecordIndices = null;
                orderCacheDirty = true;
                adiDirty = managedOrders.Count > 0;
                // RecCount rebuilds the visible list here, so the cursor lands on Eof of what is
                // left: 0 when every row was deleted.
                RecNo = RecCount;
                currentRecno = RecNo;
            }
        }

        public override bool DeleteNoBackup()
        {
            return Delete();
        }

        public override int FieldDec(string cFieldName)
        {
            return LoadTable().GetField(cFieldName).FieldDecimals;
        }

        public override bool FieldExists(string cFieldName)
        {
            return FieldPos(cFieldName) > 0;
        }

        /// <summary>
        /// Dispatches on the stored field type and returns a boxed value. Numeric, Money and Double
        /// give double, Long and RowVersion give long, and every memo-like type gives a string.
        /// Other types throw NotSupportedException.
        /// </summary>
        public override object FieldGet(string fieldName)
        {
            switch (FieldType(fieldName))
            {
                case AdsFieldType.String:
                case AdsFieldType.CiString:
                    return FieldGetC(fieldName);
                case AdsFieldType.Logical:
                    return FieldGetL(fieldName);
                case AdsFieldType.Numeric:
                case AdsFieldType.Money:
                    return FieldGetF(fieldName);
                case AdsFieldType.ShortInt:
                    return FieldGetSI(fieldName);
                case AdsFieldType.Integer:
                case AdsFieldType.AutoInc:
                    return FieldGetI(fieldName);
                case AdsFieldType.Double:
                    return FieldGetF(fieldName);
                case AdsFieldType.Date:
                    return FieldGetD(fieldName);
                case AdsFieldType.Time:
                    return FieldGetT(fieldName);
                case AdsFieldType.TimeStamp:
                case AdsFieldType.ModTime:
                    return FieldGetTS(fieldName);
                case AdsFieldType.Long:
                case AdsFieldType.RowVersion:
                    return FieldGetLI(fieldName);
                case AdsFieldType.Memo:
                case AdsFieldType.VarChar:
                case AdsFieldType.NVarChar:
                case AdsFieldType.NMemo:
                    return FieldGetMemo(fieldName);
                case AdsFieldType.Guid:
                    return FieldGetG(fieldName);
                case AdsFieldType.Binary:
                case AdsFieldType.Image:
                    return FieldGetB(fieldName);
                default:
                    throw new NotSupportedException("Managed ADT field type is not supported yet: " + FieldType(fieldName));
            }
        }

        /// <summary>
        /// fieldIndex is zero-based and is turned into FieldName's one-based position. An index out
        /// of range returns null.
        /// </summary>
        public override object FieldGet(int fieldIndex)
        {
            string fieldName = FieldName(fieldIndex + 1);
            return string.IsNullOrEmpty(fieldName) ? null : FieldGet(fieldName);
        }

        public override object FieldGet(Pelvirel.AdsField field)
        {
            return FieldGet(field.FieldName);
        }

        public override byte[] FieldGetB(string cField)
        {
            return ReadValue(() => LoadTable().GetBinary(cField));
        }

        public override uint FieldGetBLength(string cField)
        {
            // Shares its length source with FieldGetMemoLength. The checked cast throws
            // OverflowException if the length is negative.
            return checked((uint)ReadValue(() => LoadTable().GetSidecarLength(cField)));
        }

        /// <summary>
        /// Memo-like types are read through FieldGetMemo. A null result becomes an empty string.
        /// </summary>
        public override string FieldGetC(string cField)
        {
            switch (FieldType(cField))
            {
                case AdsFieldType.Memo:
                case AdsFieldType.VarChar:
                case AdsFieldType.NVarChar:
                case AdsFieldType.NMemo:
                    return FieldGetMemo(cField);
                default:
                    return ReadValue(() => LoadTable().GetString(cField)) ?? string.Empty;
            }
        }

        /// <summary>
        /// Reports UTF8 only when the field's first raw byte is 0x07. An empty field, or any other
        /// first byte, gives ANSI.
        /// </summary>
        public override Pelvirel.AdsFieldEncoding FieldGetCEncoding(string fieldName)
        {
            return ReadValue(() =>
            {
                var segment = LoadTable().GetFieldBytes(fieldName);
                if (segment.Count > 0 && segment.Array[segment.Offset] == 0x07)
                {
                    return Pelvirel.AdsFieldEncoding.UTF8;
                }

                return Pelvirel.AdsFieldEncoding.ANSI;
            });
        }

        public override DateTime FieldGetD(string cField)
        {
            return ReadValue(() => LoadTable().GetDate(cField));
        }

        /// <summary>
        /// Adds the time field's TimeSpan to the date field's value. For a date at midnight and a
        /// time of 13:30, the result is that date at 13:30.
        /// </summary>
        public override DateTime FieldGetDTime(string datumveld, string tijdveld)
        {
            return FieldGetD(datumveld) + FieldGetT(tijdveld);
        }

        public override DateTime FieldGetD_Fast(string cField)
        {
            return FieldGetD(cField);
        }

        /// <summary>
        /// Picks the getter by stored type, so each of Numeric, Money and the remaining types is
        /// decoded by its own reader. Any other type falls through to GetDouble.
        /// </summary>
        public override double FieldGetF(string cField)
        {
            return ReadValue(() =>
            {
                switch (LoadTable().GetField(cField).FieldType)
                {
                    case AdsFieldType.Numeric:
                        return LoadTable().GetNumeric(cField);
                    case AdsFieldType.Money:
                        return LoadTable().GetMoney(cField);
                    default:
                        return LoadTable().GetDouble(cField);
                }
            });
        }

        public override Guid FieldGetG(string cField)
        {
            return ReadValue(() => LoadTable().GetGuid(cField));
        }

        public override Guid FieldGetGuid(string cField)
        {
            return FieldGetG(cField);
        }

        public override int FieldGetI(string cField)
        {
            return ReadValue(() => LoadTable().GetInt32(cField));
        }

        public override bool FieldGetL(string cField)
        {
            return ReadValue(() => LoadTable().GetBoolean(cField));
        }

        public override long FieldGetLI(string cField)
        {
            return ReadValue(() => LoadTable().GetInt64(cField));
        }

        public override string FieldGetMemo(string cField)
        {
            return ReadValue(() => LoadTable().GetMemo(cField)) ?? string.Empty;
        }

        /// <summary>
        /// Cuts the memo to maxLength characters. For example, a 10-character memo with maxLength 4
        /// gives its first four characters, and any maxLength of 10 or more returns it whole.
        /// </summary>
        public override string FieldGetMemo(string cField, uint maxLength)
        {
            string value = FieldGetMemo(cField);
            int length = checked((int)Math.Min(maxLength, (uint)value.Length));
            return value.Substring(0, length);
        }

        public override uint FieldGetMemoLength(string cField)
        {
            return checked((uint)ReadValue(() => LoadTable().GetSidecarLength(cField)));
        }

        public override short FieldGetSI(string cField)
        {
            return ReadValue(() => LoadTable().GetInt16(cField));
        }

        public override TimeSpan FieldGetT(string cField)
        {
            return ReadValue(() => LoadTable().GetTime(cField));
        }

        public override DateTime FieldGetTS(string cField)
        {
            return ReadValue(() => LoadTable().GetTimestamp(cField));
        }

        public override bool FieldIsEmpty(string fieldname)
        {
            return ReadValue(() => LoadTable().IsEmpty(fieldname));
        }

        /// <summary>
        /// RecordLength is the field's width inside the record, not the length of its current
        /// value.
        /// </summary>
        public override int FieldLen(string uFieldName)
        {
            return LoadTable().GetField(uFieldName).RecordLength;
        }

        /// <summary>
        /// wFieldPos is one-based. 0, or a value above FCount, returns an empty string instead of
        /// throwing.
        /// </summary>
        public override string FieldName(int wFieldPos)
        {
            int index = wFieldPos - 1;
            return index >= 0 && index < FCount ? LoadTable().Fields[index].Name : string.Empty;
        }

        /// <summary>
        /// A one-based, case-insensitive lookup that returns 0 when the field is missing.
        /// FieldExists relies on this 0.
        /// </summary>
        public override int FieldPos(string cFieldName)
        {
            for (int index = 0; index < FCount; index++)
            {
                if (string.Equals(LoadTable().Fields[index].Name, cFieldName, StringComparison.OrdinalIgnoreCase))
                {
                    return index + 1;
                }
            }

            return 0;
        }

        /// <summary>
        /// There is no found check: the value goes to whatever physical row LoadTable aligned.
        /// Memo-like types are written with SetMemo. Every put goes through WriteValue, which calls
        /// Save after this single field.
        /// </summary>
        public override string FieldPut(string uFieldName, string uNewValue)
        {
            var fieldType = FieldType(uFieldName);
            WriteValue(() =>
            {
                switch (fieldType)
                {
                    case AdsFieldType.Memo:
                    case AdsFieldType.VarChar:
                    case AdsFieldType.NVarChar:
                    case AdsFieldType.NMemo:
                        LoadTable().SetMemo(uFieldName, uNewValue);
                        break;
                    default:
                        LoadTable().SetString(uFieldName, uNewValue);
                        break;
                }
            });
            return uNewValue;
        }

        public override TimeSpan FieldPut(string uFieldName, TimeSpan uNewValue)
        {
            WriteValue(() => LoadTable().SetTime(uFieldName, uNewValue));
            return uNewValue;
        }

        /// <summary>
        /// The int overloads take a zero-based index and add 1 for FieldName's one-based position.
        /// </summary>
        public override TimeSpan FieldPut(int uFieldName, TimeSpan uNewValue)
        {
            return FieldPut(FieldName(uFieldName + 1), uNewValue);
        }

        public override bool FieldPut(string uFieldName, bool uNewValue)
        {
            WriteValue(() => LoadTable().SetBoolean(uFieldName, uNewValue));
            return uNewValue;
        }

        public override byte[] FieldPut(string cField, byte[] b)
        {
            WriteValue(() => LoadTable().SetBinary(cField, b));
            return b;
        }

        /// <summary>
        /// A Time field keeps only TimeOfDay, and TimeStamp and ModTime keep the full value. Every
        /// other type gets SetDate.
        /// </summary>
        public override DateTime FieldPut(string uFieldName, DateTime uNewValue)
        {
            var fieldType = FieldType(uFieldName);
            WriteValue(() =>
            {
                switch (fieldType)
                {
                    case AdsFieldType.Time:
                        LoadTable().SetTime(uFieldName, uNewValue.TimeOfDay);
                        break;
                    case AdsFieldType.TimeStamp:
                    case AdsFieldType.ModTime:
                        LoadTable().SetTimestamp(uFieldName, uNewValue);
                        break;
                    default:
                        LoadTable().SetDate(uFieldName, uNewValue);
                        break;
                }
            });
            return uNewValue;
        }

        public override double FieldPut(string uFieldName, double uNewValue)
        {
            WriteValue(() =>
            {
                // The type is looked up inside the lambda, after WriteValue has called LoadTable.
                switch (FieldType(uFieldName))
                {
                    case AdsFieldType.Numeric:
                        LoadTable().SetNumeric(uFieldName, uNewValue);
                        break;
                    case AdsFieldType.Money:
                        LoadTable().SetMoney(uFieldName, uNewValue);
                        break;
                    default:
                        LoadTable().SetDouble(uFieldName, uNewValue);
                        break;
                }
            });
            return uNewValue;
        }

        public override int FieldPut(string uFieldName, int uNewValue)
        {
            // WriteIntegerValue picks the setter that matches the stored width and type.
            WriteIntegerValue(uFieldName, uNewValue);
            return uNewValue;
        }

        public override Guid FieldPut(string uFieldName, Guid uNewValue)
        {
            WriteValue(() => LoadTable().SetGuid(uFieldName, uNewValue));
            return uNewValue;
        }

        public override int FieldPut(int uFieldName, int uNewValue)
        {
            return FieldPut(FieldName(uFieldName + 1), uNewValue);
        }

        /// <summary>
        /// The object overload dispatches on the value's runtime type. Null clears the field, and
        /// an index out of range returns null without writing.
        /// </summary>
        public override object FieldPut(int uFieldName, object uNewValue)
        {
            return WriteObjectValue(FieldName(uFieldName + 1), uNewValue);
        }

        public override string FieldPut(int uFieldName, string uNewValue)
        {
            return FieldPut(FieldName(uFieldName + 1), uNewValue);
        }

        public override double FieldPut(int uFieldName, double uNewValue)
        {
            return FieldPut(FieldName(uFieldName + 1), uNewValue);
        }

        public override DateTime FieldPut(int uFieldName, DateTime uNewValue)
        {
            return FieldPut(FieldName(uFieldName + 1), uNewValue);
        }

        public override bool FieldPut(int uFieldName, bool uNewValue)
        {
            return FieldPut(FieldName(uFieldName + 1), uNewValue);
        }

        /// <summary>
        /// The unicode flag is ignored; the value goes through the plain string put.
        /// </summary>
        public override void FieldPut(string fieldName, string value, bool unicode = false)
        {
            FieldPut(fieldName, value);
        }

        /// <summary>
        /// maxDecimals is ignored; rounding is left to the numeric setters.
        /// </summary>
        public override double FieldPutF(string uFieldName, double uNewValue, int maxDecimals = 5)
        {
            return FieldPut(uFieldName, uNewValue);
        }

        public override Guid FieldPutGuid(string uFieldName, Guid uNewValue)
        {
            return FieldPut(uFieldName, uNewValue);
        }

        public override void FieldPutSetEmpty(string uFieldName)
        {
            WriteValue(() => LoadTable().SetEmpty(uFieldName));
        }

        public override void FieldPutT(string uFieldName, TimeSpan uNewValue)
        {
            FieldPut(uFieldName, uNewValue);
        }

        public override void FieldPutT(string uFieldName, DateTime uNewValue)
        {
            WriteValue(() => LoadTable().SetTime(uFieldName, uNewValue.TimeOfDay));
        }

        public override void FieldPutTimestamp(string uFieldName, DateTime uNewValue)
        {
            FieldPutTS(uFieldName, uNewValue);
        }

        public override void FieldPutTS(string uFieldName, DateTime uNewValue)
        {
            WriteValue(() => LoadTable().SetTimestamp(uFieldName, uNewValue));
        }

        /// <summary>
        /// Both UTF8 variants write through the plain string put, with no encoding choice.
        /// </summary>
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
            return LoadTable().GetField(uFieldName).FieldType;
        }

        /// <summary>
        /// Reports success without taking any lock.
        /// </summary>
        public override bool FLock()
        {
            return true;
        }

        /// <summary>
        /// Flush maps to Commit, so it also rewrites the ADI file when orders are loaded.
        /// </summary>
        public override void Flush()
        {
            Commit();
        }

        public override void Flush(bool allowSetAutoInc)
        {
            Flush();
        }

        public override void FlushBatch()
        {
            Flush();
        }

        public override AdsField[] GetAdsStructByFieldNames(string[] fieldNames)
        {
            return GetDBStructByFieldNames(fieldNames);
        }

        public override Pelvirel.IDbConnection GetDbConnection()
        {
            return connection;
        }

        /// <summary>
        /// Both flags are ignored. Index is the zero-based field position, the text argument is
        /// always empty, and each call builds a new array.
        /// </summary>
        public override AdsField[] GetDBStruct(bool includeTextFieldLengths, bool filterValidFields = true)
        {
            return LoadTable().Fields
                .Select((field, index) => new AdsField(
                    field.Name,
                    field.FieldType,
                    (uint)field.RecordLength,
                    field.FieldDecimals,
                    string.Empty)
                {
                    Index = index
                })
                .ToArray();
        }

        /// <summary>
        /// Here Index is the position within fieldNames, not within the table. An unknown name
        /// fails inside AdtTable.GetField.
        /// </summary>
        public override AdsField[] GetDBStructByFieldNames(string[] fieldNames, bool includeTextFieldLengths = false)
        {
            return fieldNames
                .Select(name => LoadTable().GetField(name))
                .Select((field, index) => new AdsField(
                    field.Name,
                    field.FieldType,
                    (uint)field.RecordLength,
                    field.FieldDecimals,
                    string.Empty)
                {
                    Index = index
                })
                .ToArray();
        }

        public override string GetFilterAOF()
        {
            return string.Empty;
        }

        /// <summary>
        /// Reads the ADI file on the first call.
        /// </summary>
        public override IEnumerable<Pelvirel.Data.Meta.IndexBTree> GetIndexes()
        {
            EnsureOrdersLoaded();
            return managedOrders.Select(order => order.Index).ToArray();
        }

        public override string GetOrder()
        {
            return activeOrder?.Name ?? string.Empty;
        }

        public override int GetRecordSize()
        {
            return LoadTable().RecordLength;
        }

        public override DbTable GetRoot()
        {
            return this;
        }

        /// <summary>
        /// For an empty table, RecNo 0 equals RecCount, which means Eof. The ordered path leaves
        /// found false, while the natural path goes through MoveTo and sets it.
        /// </summary>
        public override bool GoBottom()
        {
            if (RecCount == 0)
            {
                RecNo = 0;
                return false;
            }

            if (activeOrder != null)
            {
                EnsureActiveOrderEntries();
                if (activeOrderEntries.Count == 0)
                {
                    RecNo = 0;
                    return false;
                }

                MoveToOrderedPosition(activeOrderEntries.Count);
                found = false;
                return true;
            }

            return GotoDirect(RecCount - 1);
        }

        public override bool Goto(int nRecordNumber)
        {
            return GotoDirect(nRecordNumber);
        }

        public override bool GotoDirect(int nRecordNumber)
        {
            return MoveTo(nRecordNumber);
        }

        public override bool GotoDirect(int nRecordNumber, bool refreshRecord)
        {
            return MoveTo(nRecordNumber);
        }

        public override bool GotoDirectRespectFilterAndScope(int nRecordNumber, bool refreshRecord = false)
        {
            return MoveTo(nRecordNumber);
        }

        /// <summary>
        /// Puts the cursor before the first row and lets Skip(1) find it. With an order, position 0
        /// + 1 picks the first entry; without one, MoveTo(0) is used. An empty table ends on Eof
        /// and returns false.
        /// </summary>
        public override bool GoTop()
        {
            RecNo = -1;
            activeOrderKeyNo = 0;
            found = false;
            return Skip();
        }

        public override bool GotoRespectFilterAndScope(int nRecordNumber)
        {
            return MoveTo(nRecordNumber);
        }

        public override bool HasCalculatedField(string name)
        {
            return false;
        }

        public override bool HasCalculatedFields()
        {
            return false;
        }

        public override bool HasOrder()
        {
            return activeOrder != null;
        }

        public override bool HasRecordsInFilter()
        {
            return !Empty;
        }

        public override int IndexOrd()
        {
            return activeOrder?.Position ?? 0;
        }

        public override bool Info(int kInfoType, object uNewSetting)
        {
            return false;
        }

        public override bool IsEmpty(bool refresh = false, bool ignoreFilter = true)
        {
            return Empty;
        }

        public override bool IsRecordLocked(uint recno)
        {
            return false;
        }

        public override DbTable MarkAsThreadSafe()
        {
            return this;
        }

        public override int OrderCount()
        {
            EnsureOrdersLoaded();
            return managedOrders.Count;
        }

        /// <summary>
        /// Falls back to the first loaded order when none is active. It does not load the orders
        /// itself, so before they are loaded it returns false. Unknown info kinds also return
        /// false.
        /// </summary>
        public override object OrderInfo(DbTable.DBOI kInfoType)
        {
            var order = activeOrder ?? managedOrders.FirstOrDefault();
            if (order == null)
            {
                return false;
            }

            switch (kInfoType)
            {
                case DbTable.DBOI.NAME:
                    return order.Name;
                case DbTable.DBOI.EXPRESSION:
                    return order.Expression;
                case DbTable.DBOI.POSITION:
                    return order.Position;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Every visible row gets an order entry, so each key count equals the visible row count.
        /// </summary>
        public override int OrderKeyCount()
        {
            return RecCount;
        }

        public override int OrderKeyCountEstimated()
        {
            return RecCount;
        }

        public override int OrderKeyCountFast()
        {
            return RecCount;
        }

        /// <summary>
        /// The argument is treated as a visible row number through MoveTo, not as a key position.
        /// </summary>
        public override bool OrderKeyGoto(int iRecNo)
        {
            return MoveTo(iRecNo);
        }

        public override bool OrderKeyGotoDBF(int iRowNo)
        {
            return MoveTo(iRowNo);
        }

        /// <summary>
        /// Returns the zero-based RecNo, not the one-based activeOrderKeyNo.
        /// </summary>
        public override int OrderKeyNo()
        {
            return RecNo;
        }

        public override bool RefreshCalculatedFields()
        {
            return false;
        }

        /// <summary>
        /// Re-aligns the physical row with RecNo without rereading the file. RefreshTable drops the
        /// AdtTable, so the next access reopens the file.
        /// </summary>
        public override void RefreshRecord()
        {
            if (RecNo >= 0 && RecNo < RecCount)
            {
                EnsureTablePosition();
            }
        }

        public override void RefreshTable()
        {
            ReloadTable();
        }

        public override void Reset()
        {
            return;
        }

        public override void ResetNotification()
        {
            return;
        }

        /// <summary>
        /// currentRecno is kept in step with RecNo; this only copies the value.
        /// </summary>
        public override void ResetRecnoCache()
        {
            currentRecno = RecNo;
        }

        public override void ResetRecordModified()
        {
            return;
        }

        /// <summary>
        /// Every RLock, RUnlock and Unlock variant reports success without locking.
        /// </summary>
        public override bool RLock()
        {
            return true;
        }

        public override bool RLock(uint nRecordNumber, int counter = 20, int sleep = 200)
        {
            return true;
        }

        public override bool RLockAdvisory()
        {
            return true;
        }

        public override bool RLockFast()
        {
            return true;
        }

        public override bool RLockVerify(bool lHeldLock)
        {
            return true;
        }

        public override bool RLockVerify(uint iRecNo, bool lHeldLock)
        {
            return true;
        }

        public override bool RLockVerifyAdvisory(bool lHeldLock)
        {
            return true;
        }

        public override bool RUnlock()
        {
            return true;
        }

        /// <summary>
        /// An empty call returns false, and one argument is the key. Two arguments are accepted
        /// only as (field name, value) when the active order is over that same field. Any other
        /// shape throws.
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

            if (args.Length == 2 && args[0] is string fieldName &&
                activeOrder != null && activeOrder.IsSimpleField &&
                string.Equals(activeOrder.SimpleFieldName, fieldName, StringComparison.OrdinalIgnoreCase))
            {
                return Seek(args[1]);
            }

            throw new NotSupportedException("Managed ADT seek currently only supports a single seek value.");
        }

        public override bool Seek(object uKey)
        {
            return Seek(uKey, false, false);
        }

        public override bool Seek(bool last, params object[] args)
        {
            if (args == null || args.Length != 1)
            {
                throw new NotSupportedException("Managed ADT seek currently only supports a single seek value.");
            }

            return Seek(args[0], false, last);
        }

        /// <summary>
        /// The core of every Seek overload. Without an active order it returns false and leaves the
        /// cursor where it was.
        /// </summary>
        public override bool Seek(object uKey, bool lSoftSeek, bool lLast)
        {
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

            // The key is converted to the order's key type first, so that the comparer works on
            // one type.
            object normalizedSeekValue = NormalizeSeekValue(activeOrder, uKey);
            // The comparer looks only at keys, so the int.MaxValue record index of the probe has
            // no effect on the search.
            var comparer = Comparer<ManagedAdiOrderEntry>.Create((left, right) => CompareOrderValues(left.Key, right.Key, activeOrder));
            var seekEntry = new ManagedAdiOrderEntry
            {
                Key = normalizedSeekValue,
                PhysicalRecordIndex = int.MaxValue
            };

            // On duplicates, BinarySearch can return any matching index. The loops below walk to
            // the first match, or to the last one when lLast is set. For example, with keys A, B,
            // B, B, C and a seek on B, index 2 becomes 1, or 3 for the last match; the one-based
            // position is index + 1.
            int index = activeOrderEntries.BinarySearch(seekEntry, comparer);
            if (index >= 0)
            {
                if (lLast)
                {
                    while (index + 1 < activeOrderEntries.Count && CompareOrderValues(activeOrderEntries[index + 1].Key, normalizedSeekValue, activeOrder) == 0)
                    {
                        index++;
                    }
                }
                else
                {
                    while (index > 0 && CompareOrderValues(activeOrderEntries[index - 1].Key, normalizedSeekValue, activeOrder) == 0)
                    {
                        index--;
                    }
                }

                MoveToOrderedPosition(index + 1);
                found = true;
                return true;
            }

            // The complement gives the index of the first key greater than the seek value. For
            // example, with keys 10, 20, 30, seeking 25 gives 2, and a soft seek lands on position
            // 3 (key 30), returning false with found false.
            index = ~index;
            if (lSoftSeek && index < activeOrderEntries.Count)
            {
                MoveToOrderedPosition(index + 1);
                return false;
            }

            // A miss, or a soft seek past the last key, ends on Eof.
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
                throw new NotSupportedException("Managed ADT seek currently only supports a single seek value.");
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
            FieldPutSetEmpty(fieldname);
        }

        /// <summary>
        /// Eof means RecNo equals RecCount, which may trigger a visible-row scan.
        /// </summary>
        public override void SetEof()
        {
            RecNo = RecCount;
            activeOrderKeyNo = 0;
            currentRecno = RecNo;
            found = false;
        }

        public override void SetExact(bool exact)
        {
            return;
        }

        /// <summary>
        /// A blank name clears the order. Names match case-insensitively. An unknown name returns
        /// false and keeps the current order and cursor. Otherwise the entries are reset, and
        /// GoTop's result reports whether any row exists.
        /// </summary>
        public override bool SetOrder(string uOrder)
        {
            EnsureOrdersLoaded();
            if (string.IsNullOrWhiteSpace(uOrder))
            {
                activeOrder = null;
                activeOrderEntries = null;
                activeOrderKeyNo = 0;
                found = false;
                return GoTop();
            }

            var order = managedOrders.FirstOrDefault(i => string.Equals(i.Name, uOrder, StringComparison.OrdinalIgnoreCase));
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

        /// <summary>
        /// Position 0 clears the order. Other values match the order's one-based Position.
        /// </summary>
        public override bool SetOrder(int uOrder)
        {
            EnsureOrdersLoaded();
            if (uOrder == 0)
            {
                activeOrder = null;
                activeOrderEntries = null;
                activeOrderKeyNo = 0;
                found = false;
                return GoTop();
            }

            var order = managedOrders.FirstOrDefault(i => i.Position == uOrder);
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
        /// With an order, the target is the current one-based position plus nRecordCount, and the
        /// cursor stops at -1 or at Count. For example, with 5 entries at position 4, Skip(3)
        /// targets 7 and ends on Eof, RecNo 5, returning false.
        /// </summary>
        public override bool Skip(int nRecordCount)
        {
            found = false;

            if (activeOrder != null)
            {
                EnsureActiveOrderEntries();
                // An empty order list gives RecNo 0, which equals RecCount, so the cursor is on
                // Eof.
                if (activeOrderEntries.Count == 0)
                {
                    RecNo = 0;
                    activeOrderKeyNo = 0;
                    return false;
                }

                int target = GetCurrentOrderedPosition() + nRecordCount;
                if (target < 1)
                {
                    RecNo = -1;
                    activeOrderKeyNo = 0;
                    currentRecno = RecNo;
                    return false;
                }

                if (target > activeOrderEntries.Count)
                {
                    RecNo = activeOrderEntries.Count;
                    activeOrderKeyNo = 0;
                    currentRecno = RecNo;
                    return false;
                }

                MoveToOrderedPosition(target);
                return true;
            }

            // Without an order the step is taken on visible row numbers, and MoveTo handles going
            // out of range.
            int recordNumber = RecNo + nRecordCount;
            return MoveTo(recordNumber);
        }

        public override bool SkipUnique(int nRecordCount)
        {
            return Skip(nRecordCount);
        }

        public override void SuspendNotification()
        {
            return;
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
            return;
        }

        internal override void IsRecordGelockt(bool heletable = false, bool expliciet = false)
        {
            return;
        }

        /// <summary>
        /// Nearly every member goes through this method. It opens the file on first use and then
        /// re-aligns the physical row with RecNo on each call.
        /// </summary>
        private AdtTable LoadTable()
        {
            if (table == null)
            {
                table = new AdtTable(cFileName);
            }

            EnsureTablePosition();
            return table;
        }

        /// <summary>
        /// Moves the physical record only when a valid mapping exists. With a stale order cache, a
        /// missing visible list, or RecNo out of range, the table stays where it was.
        /// </summary>
        private void EnsureTablePosition()
        {
            if (table == null)
            {
                return;
            }

            if (activeOrder != null)
            {
                // With an order, RecNo indexes the sorted entries rather than the visible list.
                if (RecNo >= 0 && activeOrderEntries != null && !orderCacheDirty && RecNo < activeOrderEntries.Count)
                {
                    var orderedEntry = activeOrderEntries[RecNo];
                    if (table.CurrentRecordIndex != orderedEntry.PhysicalRecordIndex)
                    {
                        table.MoveTo(orderedEntry.PhysicalRecordIndex);
                    }
                }

                return;
            }

            if (visibleRecordIndices == null)
            {
                return;
            }

            if (RecNo >= 0 && RecNo < visibleRecordIndices.Count)
            {
                int physicalRecordIndex = visibleRecordIndices[RecNo];
                if (table.CurrentRecordIndex != physicalRecordIndex)
                {
                    table.MoveTo(physicalRecordIndex);
                }
            }
        }

        /// <summary>
        /// Calls LoadTable before the read, so the row is aligned before the getter runs.
        /// </summary>
        private T ReadValue<T>(Func<T> read)
        {
            LoadTable();
            return read();
        }

        /// <summary>
        /// Saves after each single write. The order cache is marked stale because the written value
        /// may change a key. found is cleared, so Delete right after a put throws until the cursor
        /// is moved.
        /// </summary>
        private void WriteValue(Action write)
        {
            LoadTable();
            write();
            table.Save();
            visibleRecordIndices = null;
            orderCacheDirty = true;
            adiDirty = managedOrders.Count > 0;
            activeOrderKeyNo = 0;
            found = false;
        }

        /// <summary>
        /// Keeps the loaded orders, the active order and metaTable. Only the table object and the
        /// caches that depend on the rows are dropped.
        /// </summary>
        private void ReloadTable()
        {
            table?.Dispose();
            table = null;
            dbStructCache = null;
            visibleRecordIndices = null;
            orderCacheDirty = true;
        }

        /// <summary>
        /// recordNumber is a visible row number in natural order. With an active order, RecNo is
        /// then turned into that row's index in the sorted entries. For example, visible row 0
        /// whose key sorts third gets RecNo 2.
        /// </summary>
        private bool MoveTo(int recordNumber)
        {
            if (recordNumber < 0)
            {
                RecNo = -1;
                found = false;
                return false;
            }

            if (recordNumber >= RecCount)
            {
                RecNo = RecCount;
                found = false;
                return false;
            }

            RecNo = recordNumber;
            currentRecno = recordNumber;
            // The row's physical index is taken from the visible list.
            var visibleIndices = GetVisibleRecordIndices();
            int physicalIndex = visibleIndices[recordNumber];
            MovePhysicalRecord(physicalIndex);
            if (activeOrder != null)
            {
                EnsureActiveOrderEntries();
                int orderedIndex = activeOrderEntries.FindIndex(entry => entry.PhysicalRecordIndex == physicalIndex);
                if (orderedIndex >= 0)
                {
                    RecNo = orderedIndex;
                    currentRecno = orderedIndex;
                }
            }
            found = true;
            activeOrderKeyNo = 0;
            return true;
        }

        /// <summary>
        /// Walks every physical record once and keeps the non-deleted ones. Afterwards it moves
        /// back to the record that was current, so callers do not lose their physical position.
        /// </summary>
        private IReadOnlyList<int> GetVisibleRecordIndices()
        {
            if (visibleRecordIndices != null)
            {
                return visibleRecordIndices;
            }

            var loadedTable = LoadTable();
            var indices = new List<int>(loadedTable.RecordCount);
            int originalIndex = loadedTable.CurrentRecordIndex;
            for (int i = 0; i < loadedTable.RecordCount; i++)
            {
                loadedTable.MoveTo(i);
                if (!loadedTable.IsDeleted())
                {
                    indices.Add(i);
                }
            }

            if (originalIndex >= 0 && originalIndex < loadedTable.RecordCount)
            {
                loadedTable.MoveTo(originalIndex);
            }

            visibleRecordIndices = indices;
            return visibleRecordIndices;
        }
    }
}
