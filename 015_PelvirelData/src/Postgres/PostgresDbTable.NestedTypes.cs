using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Threading;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Npgsql;
using NpgsqlTypes;

namespace Pelvirel.Data.Postgres
{
    /// <summary>
    /// Represents a table (ADS) or cursor (Firebird) in a database. A PostgresDbTable can reflect changes by other
    /// users on records in the database. When opening an PostgresDbTable the complete record is not immediately fetched,
    /// instead the fetching is postponed until the record is actually needed.
    /// Note: PostgresDbTable is abstract, use PostgresDbTable{T} instead.
    /// Note 2: You have to reenableReflectChanges before calling any (!) PostgresDbTable functions.
    /// </summary>
    public abstract partial class PostgresDbTable : IDisposable
    {
        /// <summary>
        /// Locks when this object is not read by another thread.
        /// </summary>
        private enum Lock
        {
            /// <summary>
            /// The table is not locked.
            /// </summary>
            None,
            /// <summary>
            /// The table is locked by this handle.
            /// </summary>
            LockedByThisHandle,
            /// <summary>
            /// The table is locked by another handle.
            /// </summary>
            LockedByOtherHandle,
            NotLockedByThisHandle = None,
        } ;

        /// <summary>
        /// A reason for clearing the memory structures.
        /// </summary>
        public enum ResetReason
        {
            /// <summary>
            /// Used when the cause of the reset is not one of the specific cases below.
            /// </summary>
            Unknown,
            SetIndex,
            SelectedFieldsChanged,
            FilterSet,
            SkipUnique,
            ClearScope,
            ClearFilter,
            CloseTable,
            SetIndexOrder,
            SetScope
        }

        /// <summary>
        /// Strategy interface for handling the fields part of the table
        /// </summary>
        internal interface IFieldStrategy
        {
            /// <summary>
            /// Returns the field list for a SELECT clause; pass false to leave out the calculated
            /// fields.
            /// </summary>
            string GetSelectFields(bool includeCalculated = true);
            string GetCalculatedFields();
            object GetValue(string fieldName);
            /// <summary>
            /// Called when the active index changes, so the selected fields can follow the new
            /// order.
            /// </summary>
            void OnSetIndex(IndexBTree oldIndex, IndexBTree newIndex);
            string FieldGetMemo(string cField);
            void SetPreSelectedFields(IEnumerable<Field> fields);
            void ResetPreSelectedFields();
            void OnSelectedFieldsChanged();
            /// <summary>
            /// Called before a page is loaded, with the previous and the new page size.
            /// </summary>
            void OnPageLoading(int oldPageSize, int newPageSize);
            void OnGetPKey();
            /// <summary>
            /// Registers a calculated field under an alias; parentFields lists the fields the
            /// expression depends on.
            /// </summary>
            void SetCalculatedField(string alias, string expression, params string[] parentFields);
            bool HasCalculatedField(string alias);
            void ResetCalculatedFields();
            bool HasCalculatedFields();
        }

        /// <summary>
        /// Strategy interface for handling the table part of the table.
        /// </summary>
        internal interface ITableStrategy
        {
            /// <summary>
            /// Timeout applied to the commands this strategy builds.
            /// </summary>
            int CommandTimeout { get; set; }
            bool OrderKeyGoto(int tableOffset);
            void SetPageSize(int pageSize);
            void ResetPageSize();
            void SetMaxPageSize(int maxPageSize);
            /// <summary>
            /// Clears cached commands and pages; the reason tells the strategy what changed.
            /// </summary>
            void ResetCommands(ResetReason reason);
            void OnSelectedFieldsChanged();

            /// <summary>
            /// Physically move to another record according to the index and take filters and scope into account.
            /// </summary>
            bool _Skip(int skips);

            /// <summary>
            /// These moves set the record pointer to a placeholder state without performing a
            /// physical skip.
            /// </summary>
            void _MoveToEmptyRecord();

            void _MoveToUnreadRecord();

            void _MoveToDeletedRecord();

            void ClearFilter();

            /// <summary>
            /// Fills records from an open reader; reversed is for reads that come back in
            /// descending order, and onlyIfHasRows makes an empty result a no-op.
            /// </summary>
            bool Read(DbCommand command, DbDataReader reader, bool reversed = false, bool onlyIfHasRows = false);
            void ResetRecordAndPage();
            /// <summary>
            /// Unlike ResetRecordAndPage, this drops the page but keeps the current record.
            /// </summary>
            void ResetPageKeepCurrentRecord();

            int GetPageSize();
            Page GetPage();
            /// <summary>
            /// With no record given, the current record is used.
            /// </summary>
            void SetPageToCurrentRecord(Record record = null);
            void SetMissingFieldProperties(List<Field> fields, bool approximation);

            /// <summary>
            /// Gets the number (1 based) of the current order key. Returns 0 if the current order key is unknown.
            /// </summary>
            int OrderKeyNo();

            int OrderKeyCount();
            int OrderKeyCountEstimated();
            /// <summary>
            /// respectFilterAndScope decides whether a record outside the filter or scope may
            /// become current.
            /// </summary>
            bool GotoDirect(int recno, bool refresh, bool respectFilterAndScope);
            bool GoTop();
            bool GoBottom();
            void RefreshRecord(bool onlyIfChanged = true);
            bool CheckRead();
            bool CheckReadBottom();

            /// <summary>
            /// seekFieldsNoMissingFields is the same seek without the fields the key lacks; soft
            /// allows landing on the next greater key when there is no exact match.
            /// </summary>
            bool Seek(IEnumerable<FieldValue> seekFields, IEnumerable<FieldValue> seekFieldsNoMissingFields, bool soft,
                      bool adsTimeStamp);

            bool Exists(IEnumerable<FieldValue> seekFields, IEnumerable<FieldValue> seekFieldsNoMissingFields, bool soft,
                        bool adsTimeStamp);

            bool SeekLast(IEnumerable<FieldValue> seekFields, IEnumerable<FieldValue> seekFieldsNoMissingFields, bool adsTimeStamp);
            bool Locate(string cForCondition);
            void OnSetIndex(IndexBTree oldIndex, IndexBTree newIndex);
            void ReReadRecordForMissingField();
            MetaRecord GetMetaRecord();
            MetaRecord GetMetaRecordTable(IEnumerable<string> fieldNames);
            void OnFilterSet();
            /// <summary>
            /// movingRecordPointer says whether the flush happens because the cursor is leaving the
            /// record.
            /// </summary>
            void OnRecordFlushed(DataRowState rowState, IDictionary<string, object> updatedFields, bool movingRecordPointer);
            void OnAppendedRecord(Record record);
            void CancelReading();
            string GetInfoAboutDisposedCommand(NpgsqlCommand cmd);
            void MarkAsThreadSafe();
            bool IsEmpty(bool refresh, bool ignoreFilter);
            int GetRecNo();
            void OnTableClosed();
            int GetCurrentPageSize();
            void ResetCache();
        }

        /// <summary>
        /// Pairs a value with its explicit PostgreSQL type for binding as a command parameter.
        /// </summary>
        protected struct Parameter
        {
            public NpgsqlDbType Type;
            public object Value;
        }

        /// <summary>
        /// Chooses whether a key is padded towards the lowest or the highest possible value.
        /// </summary>
        private enum DefaultValue
        {
            Smallest,
            Biggest,
            Low = Smallest,
            High = Biggest,
        }
    }

    /// <summary>
    /// Thrown when an operation cannot go on until pending record changes are flushed.
    /// </summary>
    [Serializable]
    internal class NeedToFlushException : Exception
    {
        public NeedToFlushException()
        {
        }

        public NeedToFlushException(string message)
            : base(message)
        {
        }

        public NeedToFlushException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Serialization constructor kept so the exception can be rebuilt from serialized data.
        /// </summary>
        protected NeedToFlushException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
