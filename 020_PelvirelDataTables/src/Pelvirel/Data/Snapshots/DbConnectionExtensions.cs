/*
 * Builds a snapshot of database changes from audit data. BeginSnapshot records a start time in a
 * session. GetSnapshot later asks fhisbak.audit_tracker which tables changed at or after that
 * time. It then reads each table's history rows and sorts them by modification type into seed,
 * delete, insert and update lists. On the normal path, every query and table opened here is closed
 * before its method returns.
 */
using System;
using System.Collections.Generic;

namespace Pelvirel.Data.Snapshots;
public static class DbConnectionExtensions
{
    /// <summary>
    /// Opens a new database snapshot session from the current database connection, recording all changes henceforth.
    /// </summary>
    public static DbSnapshotSession BeginSnapshot(this IDbConnection conn)
    {
        // Taken from the local clock. Every later GetSnapshot for this session keeps only audit
        // rows whose _modtime is at or after this instant.
        var timestamp = DateTime.Now;

        return new DbSnapshotSession(conn, timestamp);
    }

    public static DbSnapshot GetSnapshot(this DbSnapshotSession session) 
        => session.Connection.GetSnapshot(session.Timestamp);

    public static DbSnapshot GetSnapshot(this IDbConnection conn, DateTime timestamp)
    {
        var snapshot = new DbSnapshot {
            Timestamp = timestamp
        };

        // A table appears in the snapshot only if the tracker lists it, so when nothing changed
        // since the timestamp, no table snapshot is added.
        var auditedTableNames = FindAuditedTableNames(conn, snapshot.Timestamp);

        foreach (var auditedTableName in auditedTableNames)
        {
            var tableSnapshot = GetTableSnapshot(conn, auditedTableName, snapshot.Timestamp);

            snapshot.Tables.Add(tableSnapshot);
        }

        return snapshot;
    }

    static IReadOnlyList<string> FindAuditedTableNames(IDbConnection conn, DateTime timestamp)
    {
        // Six fractional digits keep microseconds, so changes made later within the same second as
        // the timestamp still pass the >= comparison.
        var timestampSqlNet = $"{timestamp:yyyy-MM-dd HH:mm:ss.ffffff}";
        var query = conn.CreateQuery();

        query.SetSqlRaw($"select distinct _table from fhisbak.audit_tracker where _modtime >= '{timestampSqlNet}'");

        var table = query.Execute();
        var list = new List<string>();

        while (!table.Eof)
        {
            list.Add(table.FieldGetC("_table"));

            table.Skip();
        }

        table.Close();
        query.Close();

        return list;
    }

    static DbTableSnapshot GetTableSnapshot(IDbConnection conn, string tableName, DateTime timestamp)
    {
        var tableSnapshot = new DbTableSnapshot {
            Name = tableName
        };

        // Split table name in format <schema>.<table> and select right part
		var tableOrTableSplit = tableName.Split('.');
		// For example, sales.XORDERKOP gives XORDERKOP, and a bare XORDERKOP stays as it is. The
		// short name picks both the history table and the live table.
		tableName = tableOrTableSplit.Length == 1 ? tableOrTableSplit[0] : tableOrTableSplit[1];

        var timestampSqlNet = $"{timestamp:yyyy-MM-dd HH:mm:ss.ffffff}";
        var query = conn.CreateQuery();

        query.SetSqlRaw(
            @"select * 
            from fhisbak."+tableName+@"_ 
            where _modtime >= '" + timestampSqlNet+ @"' 
            order by _version");

        var hist = query.Execute();
        var table = conn.OpenTable(tableName);

        while (!hist.Eof)
        {
            var pkey = hist.FieldGetI("_pkey");
            
            // Types 0 and 2 store the history row as New, and type 1 stores it as Old. Type 3
            // pairs the history row with the live row. Any other value is skipped.
            switch (hist.FieldGetI("_modtype"))
            {
                case 0:
                    (tableSnapshot.Seeds ??= new()).Records.Add(new DbRecordSnapshot { PKey = pkey, New = hist.GetAdsRecord() });
                    break;
                case 1:
                    (tableSnapshot.Deletes ??= new()).Records.Add(new DbRecordSnapshot { PKey = pkey, Old = hist.GetAdsRecord() });
                    break;
                case 2:
                    (tableSnapshot.Inserts ??= new()).Records.Add(new DbRecordSnapshot { PKey = pkey, New = hist.GetAdsRecord() });
                    break;
                case 3:
                {
                    // The live table is positioned on the same key, so an update's New holds the
                    // row as it is now, not as it was right after that change.
                    table.Goto(hist.FieldGetI("_pkey"));

                    (tableSnapshot.Updates ??= new()).AddUpdatedRecord(
                        new DbRecordSnapshot { PKey = pkey, Old = hist.GetAdsRecord(), New = table.GetAdsRecord() }
                    );
                    break;
                }
            }

            hist.Skip();
        }

        hist.Close();
        query.Close();
        table.Close();

        return tableSnapshot;
    }
}
