/*
 * Records a database state as per-table collections of seeded, deleted, inserted and updated rows,
 * and checks expected changes against it. Expected rows are decorated table objects whose
 * decoration must be a SeedRecord; its key values are the only fields compared. Rows are grouped
 * by a table name built from the object's type and looked up case-insensitively. Field values are
 * compared with numeric widening, byte-array content and sequence equality. Nested debugger views
 * list the tables sorted by name, with their counts and formatted text.
 */
using Pelvirel.Data.Seeding;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Pelvirel.Data.Snapshots;

[DebuggerDisplay("{GetDebuggerDisplay(),nq}")]
[DebuggerTypeProxy(typeof(DbSnapshotDebugView))]
public class DbSnapshot
{
    /// <summary>
    /// Records that are expected to be inserted, deleted and updated per table in the database.
    /// Throws exception when a table contains no such record.
    /// </summary>
    public void Assert(IEnumerable<Data.Common.DecoratedDbTable> inserted,
        IEnumerable<Data.Common.DecoratedDbTable> deleted,
        IEnumerable<Data.Common.DecoratedDbTable> updated,
        DbSnapshotAssertType assertType = DbSnapshotAssertType.ExactPerTable)
    {
        // The three kinds are checked in this fixed order, and the first failure throws, so later
        // kinds go unchecked.
        AssertRecords(inserted, static s => s.Inserts, "INSERT", assertType);
        AssertRecords(deleted, static s => s.Deletes, "DELETE", assertType);
        AssertRecords(updated, static s => s.Updates, "UPDATE", assertType);
    }

    private void AssertRecords(
        IEnumerable<Data.Common.DecoratedDbTable>? records,
        Func<DbTableSnapshot, DbRecordsSnapshot?> snapshotSelector,
        string operation,
        DbSnapshotAssertType assertType)
    {
        // A null sequence skips this kind entirely. An empty one creates no groups, so it also
        // checks nothing and does not assert that the snapshot lacks such records.
        if (records == null)
            return;

        // Grouping ignores case, so rows mapped to "public.Order" and "public.order" form one
        // group and are asserted together against one table.
        var expectedRecords = records
            .Select(expectedRecord => CreateExpectedRecord(expectedRecord, operation))
            .GroupBy(static r => r.TableName, StringComparer.OrdinalIgnoreCase);

        foreach (var expectedTable in expectedRecords)
        {
            var tableName = expectedTable.Key;
            var expectedTableRecords = expectedTable.ToList();

            // A missing table fails under every assert type, before the per-kind collection is
            // examined.
            var tableSnapshot = Tables.Find(tableName) ??
                throw new Exception($"Assert failure. Snapshot contains no table '{tableName}' for {operation}.");
            var recordsSnapshot = snapshotSelector(tableSnapshot);

            switch (assertType)
            {
                case DbSnapshotAssertType.Contains:
                    AssertContains(tableName, operation, recordsSnapshot, expectedTableRecords);
                    break;

                case DbSnapshotAssertType.ExactPerTable:
                    AssertExactPerTable(tableName, operation, recordsSnapshot, expectedTableRecords);
                    break;

                default:
                    throw new ArgumentOutOfRangeException(nameof(assertType), assertType, null);
            }
        }
    }

    private static ExpectedSnapshotRecord CreateExpectedRecord(Data.Common.DecoratedDbTable expectedRecord, string operation)
    {
        // The schema is always "public" and the name is the runtime type name. For example, an
        // object of type Customer maps to "public.Customer".
        var tableName = $"public.{expectedRecord.GetType().Name}";
        if (expectedRecord.GetDecorated() is not SeedRecord seedRecord)
            throw new Exception(
                $"Assert failure. Expected {operation} record for table '{tableName}' must be decorated with a SeedRecord.");

        // The key values are materialised once, so matching can enumerate them for every candidate
        // snapshot row.
        return new(tableName, seedRecord.GetKeyValues().ToList());
    }

    private static void AssertContains(string tableName, string operation, DbRecordsSnapshot? recordsSnapshot,
        List<ExpectedSnapshotRecord> expectedRecords)
    {
        if (recordsSnapshot == null)
            throw new Exception($"Assert failure. Snapshot contains no {operation} records for table '{tableName}'.");

        foreach (var expectedRecord in expectedRecords)
        {
            // Each expected row is matched on its own, so two identical expected rows can both
            // match the same snapshot row. Extra snapshot rows are allowed.
            if (!recordsSnapshot.Contains(expectedRecord.Fields))
                throw new Exception($"Assert failure. Expected {operation} record not found in table '{tableName}'.");
        }
    }

    private static void AssertExactPerTable(string tableName, string operation, DbRecordsSnapshot? recordsSnapshot,
        List<ExpectedSnapshotRecord> expectedRecords)
    {
        if (recordsSnapshot == null)
            throw new Exception(
                $"Assert failure. Snapshot contains no {operation} records for table '{tableName}'. Expected {expectedRecords.Count}.");

        // The counts are compared first. For example, 3 snapshot inserts against 2 expected fails
        // here with both numbers in the message.
        if (recordsSnapshot.Records.Count != expectedRecords.Count)
        {
            throw new Exception(
                $"Assert failure. Snapshot contains {recordsSnapshot.Records.Count} {operation} records for table '{tableName}', expected {expectedRecords.Count}.");
        }

        // A copy is used so that removing matched rows leaves the snapshot intact. Each snapshot
        // row can satisfy at most one expected row. For example, two identical expected rows
        // against one matching row and one other row pass the count check, but the second expected
        // row finds nothing and throws.
        var unmatchedRecords = recordsSnapshot.Records.ToList();

        foreach (var expectedRecord in expectedRecords)
        {
            var recordIndex = unmatchedRecords.FindIndex(snapshotRecord =>
                DbRecordsSnapshot.Matches(snapshotRecord, expectedRecord.Fields));

            if (recordIndex < 0)
                throw new Exception($"Assert failure. Expected {operation} record not found in table '{tableName}'.");

            unmatchedRecords.RemoveAt(recordIndex);
        }

        if (unmatchedRecords.Count > 0)
            throw new Exception($"Assert failure. Snapshot contains unexpected {operation} records for table '{tableName}'.");
    }

    public required DateTime Timestamp { get; init; }

    public DbTablesSnapshot Tables { get; init; } = new();

    /// <summary>
    /// Shows seven fractional-second digits, so snapshots taken close together stay
    /// distinguishable.
    /// </summary>
    private string GetDebuggerDisplay()
        => $"Snapshot @ {Timestamp:yyyy-MM-dd HH:mm:ss.fffffff} ({Tables.Tables.Count} tables)";

    public override string ToString()
        => DbSnapshotTextFormatter.Format(this);

    private sealed record ExpectedSnapshotRecord(
        string TableName,
        IReadOnlyList<KeyValuePair<string, object?>> Fields);

    internal sealed class DbSnapshotDebugView
    {
        private readonly DbSnapshot _snapshot;

        public DbSnapshotDebugView(DbSnapshot snapshot)
        {
            _snapshot = snapshot;
        }

        public string Summary => _snapshot.GetDebuggerDisplay();
        public string Text => _snapshot.ToString();

        /// <summary>
        /// RootHidden lists the table views directly under the snapshot node. They are ordered by
        /// name, ignoring case.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        public DbTableSnapshotDebugView[] Tables => _snapshot.Tables.Tables
            .OrderBy(static t => t.Name, StringComparer.OrdinalIgnoreCase)
            .Select(static t => new DbTableSnapshotDebugView(t))
            .ToArray();
    }

    [DebuggerDisplay("{Summary,nq}")]
    internal sealed class DbTableSnapshotDebugView
    {
        private readonly DbTableSnapshot _table;

        public DbTableSnapshotDebugView(DbTableSnapshot table)
        {
            _table = table;
        }

        public string Name => _table.Name;
        /// <summary>
        /// A missing collection shows as 0 here, whereas DbTableSnapshot.ToString shows "-" for the
        /// same case.
        /// </summary>
        public string Summary => $"{_table.Name} (seeds={_table.Seeds?.Records.Count ?? 0}, deletes={_table.Deletes?.Records.Count ?? 0}, inserts={_table.Inserts?.Records.Count ?? 0}, updates={_table.Updates?.Records.Count ?? 0})";
        public string Text => DbSnapshotTextFormatter.FormatTable(_table);
    }
}

public class DbTablesSnapshot
{
    internal List<DbTableSnapshot> Tables { get; init; } = [];

    internal void Add(DbTableSnapshot ts)
    {
        Tables.Add(ts);
    }

    internal DbTableSnapshot? Find(string tableName)
    {
        // The comparison ignores case using the current culture. When names collide, the first
        // table added wins.
        return Tables.Find(t => string.Compare(t.Name, tableName, true) == 0);
    }

    public override string ToString()
        => $"Snapshot of {Tables.Count} tables.";
}

public class DbTableSnapshot
{
    public required string Name { get; init; }
    public DbRecordsSnapshot? Seeds { get; set; }
    public DbRecordsSnapshot? Deletes { get; set; }
    public DbRecordsSnapshot? Inserts { get; set; }
    public DbRecordsSnapshot? Updates { get; set; }

    public override string ToString()
    {
        return $"Snapshot of table '{Name}'. " +
            $"{Seeds?.Records.Count.ToString() ?? "-"} Seeds. " +
            $"{Deletes?.Records.Count.ToString() ?? "-"} Deletes. " +
            $"{Inserts?.Records.Count.ToString() ?? "-"} Inserts. " +
            $"{Updates?.Records.Count.ToString() ?? "-"} Updates.";
    }
}

public class DbRecordsSnapshot
{
    internal List<DbRecordSnapshot> Records { get; init; } = [];

    /// <summary>
    /// The expected pairs are materialised because Matches enumerates them once per candidate row.
    /// </summary>
    internal bool Contains(IEnumerable<KeyValuePair<string, object?>> expected)
    {
        var expectedList = expected.ToList();

        foreach (var snapshot in Records)
        {
            if (Matches(snapshot, expectedList))
                return true;
        }

        return false;
    }

    internal static bool Matches(DbRecordSnapshot record, IEnumerable<KeyValuePair<string, object?>> expected)
    {
        // The New image is preferred, which covers inserts and updates. Old is the fallback, for
        // rows that only have a before image. A row with neither throws instead of failing the
        // match.
        var actual = record.New ?? record.Old ?? throw new Exception("No OLD or NEW.");

        // Only the expected fields are checked, and any other columns are ignored. An empty
        // expectation matches any row that has an image.
        foreach (var keyValue in expected)
        {
            var actualField = actual.GetField(keyValue.Key);

            // A null field result counts as a mismatch, not as a match with a null value.
            if (actualField is null)
                return false;

            if (!ValuesEqual(actualField.Value, keyValue.Value))
                return false;
        }

        return true;
    }

    private static bool ValuesEqual(object? actual, object? expected)
    {
        // This covers both values being null and both being the same instance.
        if (ReferenceEquals(actual, expected))
            return true;

        if (actual is null || expected is null)
            return false;

        // Numbers of different CLR types compare by value, so int 5 equals long 5 and 1.5f equals
        // 1.5m. Converting a NaN, infinite or out-of-range float or double to decimal throws
        // OverflowException.
        if (TryConvertToDecimal(actual, out var actualNumber) && TryConvertToDecimal(expected, out var expectedNumber))
            return actualNumber == expectedNumber;

        // Byte arrays are compared by content here, before the general enumerable branch.
        if (actual is byte[] actualBytes && expected is byte[] expectedBytes)
            return actualBytes.AsSpan().SequenceEqual(expectedBytes);

        // Strings are excluded because they enumerate as chars and are handled by the final
        // Equals.
        if (actual is System.Collections.IEnumerable actualEnumerable &&
            expected is System.Collections.IEnumerable expectedEnumerable &&
            actual is not string &&
            expected is not string)
        {
            // Elements use default equality, not ValuesEqual. So int[]{1} against long[]{1} is
            // unequal, because a boxed int does not equal a boxed long.
            return actualEnumerable.Cast<object?>().SequenceEqual(expectedEnumerable.Cast<object?>());
        }

        // The fallback is Equals of the actual value's type, so types that do not override it
        // compare by reference.
        return object.Equals(actual, expected);
    }

    private static bool TryConvertToDecimal(object value, out decimal number)
    {
        switch (value)
        {
            case byte v:
                number = v;
                return true;
            case sbyte v:
                number = v;
                return true;
            case short v:
                number = v;
                return true;
            case ushort v:
                number = v;
                return true;
            case int v:
                number = v;
                return true;
            case uint v:
                number = v;
                return true;
            case long v:
                number = v;
                return true;
            case ulong v:
                number = v;
                return true;
            case float v:
                number = (decimal)v;
                return true;
            case double v:
                number = (decimal)v;
                return true;
            case decimal v:
                number = v;
                return true;
            default:
                number = default;
                return false;
        }
    }

    internal void AddUpdatedRecord(DbRecordSnapshot snapshot)
    {
        // A row whose PKey is already present is replaced, so repeated updates to one row keep
        // only the latest snapshot. Otherwise the row is appended. Rows added only through this
        // method stay unique by key.
        var index = Records.FindIndex(r => r.PKey == snapshot.PKey);

        if (index >= 0)
        {
            Records[index] = snapshot;
        }
        else
            Records.Add(snapshot);
    }
}

public class DbRecordSnapshot
{
    internal int PKey { get; set; }
    /// <summary>
    /// The before image of the row. Matches uses it only when New is null.
    /// </summary>
    internal Pelvirel.AdsRecord? Old { get; set; }
    internal Pelvirel.AdsRecord? New { get; set; }
}

public sealed class DbSnapshotSession
{
    /// <summary>
    /// The constructor is internal, so sessions are created only within this assembly. They carry
    /// the connection and the time the session was opened.
    /// </summary>
    internal DbSnapshotSession(Pelvirel.IDbConnection connection, DateTime timestamp)
    {
        Connection = connection;
        Timestamp = timestamp;
    }

    internal Pelvirel.IDbConnection Connection { get; }

    public DateTime Timestamp { get; }
}
