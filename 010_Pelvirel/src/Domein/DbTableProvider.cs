using System;
using System.Collections.Generic;

namespace Pelvirel.Domein;

/// <summary>
/// Caches the tables opened on one connection by name, and reopens any cached table that is no
/// longer Used. AdsConnection.NewDbTableProvider hands one out; Record and AdsConfiguration keep one.
/// </summary>
public class DbTableProvider : IDbTableProvider
{
    private readonly Dictionary<string, DbTable> m_tables = new Dictionary<string, DbTable>(StringComparer.OrdinalIgnoreCase);
    private DbTable[] tables;

    public IDbConnection Connection { get; private set; }

    public DbTableProvider(IDbConnection connection)
    {
        Connection = connection;
    }

    public void Add(DbTable table)
    {
        m_tables[table.Name] = table;
    }

    public void Close()
    {
        foreach (DbTable table in m_tables.Values)
            table.Close();
        m_tables.Clear();
        tables = null;
    }

    public void Dispose()
    {
        Close();
    }

    public DbTable GetTable(string tableName)
    {
        if (!m_tables.TryGetValue(tableName, out var tbl) || !tbl.Used)
            m_tables[tableName] = tbl = Connection.OpenTable(tableName);
        return tbl;
    }

    /// <summary>Group tables are named by appending the group id: "ORDERS" and 3 give "ORDERS3".</summary>
    public DbTable GetTable(string tableName, int groepid)
    {
        return GetTable(tableName + groepid);
    }

    /// <summary>
    /// The array is sized from the first enum type seen, so every call uses that enum, with values
    /// from 0 up to count-1. A groepCode of 0 or below opens the plain table name.
    /// </summary>
    public DbTable GetTableFast(Enum tableEnum, int groepCode = 0)
    {
        tables ??= new DbTable[tableEnum.GetType().GetEnumValues().Length];
        int index = System.Convert.ToInt32(tableEnum);
        DbTable tbl = tables[index];
        string name = groepCode <= 0 ? tableEnum.ToString() : tableEnum.ToString() + groepCode;
        if (tbl == null || !tbl.Used || tbl.Name != name)
            tables[index] = tbl = groepCode <= 0 ? GetTable(tableEnum.ToString()) : GetTable(tableEnum.ToString(), groepCode);
        return tbl;
    }
}
