/*
 * Holds one SQL statement for a PostgresConnection and the query table opened for it. Setting SQL
 * closes the previous table, opens a new one either parsed or raw, and clears the cached result
 * wrapper. Execute then builds one PostgresTableQuery per table and returns that same wrapper on
 * later runs. CommandTimeout, ServerCursor and HasDedicatedConnection are read when the table
 * opens, so they must be set first, while Set calls go to the current table and need SQL set
 * beforehand.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Postgres;
using Npgsql;
using System;

namespace Pelvirel.Postgres;

internal class PostgresQuery : IDbQuery
{
	private PostgresConnection conn;
    private string sql;
    public int CommandTimeout { get; set; }
	private PostgresDbQueryTable? dbQueryTable;
	private PostgresTableQuery? executeTable;
    private bool raw = false;

    internal PostgresQuery(PostgresConnection conn)
    {
        this.conn = conn;
    }

    /// <summary>
    /// This property is write-only. Text starting with "--pg" in any case, for example "--PG select
    /// 1", bypasses the parser and goes the raw route.
    /// </summary>
    public string SQL
	{
		set => SetSql(value, false);
    }

	public void SetSqlRaw(string sql)
	{
		SetSqlRaw(sql, false);
	}

    public void SetSqlRaw(string sql, bool executionPlan = false)
    {
        this.sql = sql;
		raw = true;

        dbQueryTable?.Close();
        dbQueryTable = conn.OpenRawQueryTable(sql, executionPlan, this.ServerCursor, this.HasDedicatedConnection);
        dbQueryTable.CommandTimeout = this.CommandTimeout;
        // Clearing the cached wrapper makes the next Execute wrap the new table instead of
        // returning one bound to the closed table.
        executeTable = null;
    }

    private void SetSql(string value, bool executionPlan)
    {
        if (value.StartsWith("--pg", StringComparison.InvariantCultureIgnoreCase))
        {
            SetSqlRaw(value, executionPlan);
            return;
        }

        sql = value;
        raw = false;
        dbQueryTable?.Close();
        try
        {
            dbQueryTable = conn.OpenQueryTable(sql, executionPlan, this.ServerCursor, this.HasDedicatedConnection);
            dbQueryTable.CommandTimeout = this.CommandTimeout;
            executeTable = null;
        }
        catch (Data.Parser.ParserException ex)
        {
            throw ex;
        }
    }

	public QueryType Type => dbQueryTable!.Type;
	
	public bool ServerCursor { get;set; }

    public bool HasDedicatedConnection { get; set; }

	public void ClearParams()
	{
		dbQueryTable?.ClearClientParameters();
	}

	public void Close()
	{
        dbQueryTable?.Close();
	}

	public void Cancel()
	{
		dbQueryTable?.Cancel();
	}

	public DbTable DirectSQL(string iSQL)
	{
		// Closes and replaces the current query table, and runs the new one at once.
		dbQueryTable?.Close();
		// The returned wrapper is not stored in executeTable, and the sql field keeps the earlier
		// text, so an error message from a later Execute shows that earlier text.
		var table = new PostgresTableQuery(conn, (dbQueryTable = conn.OpenQueryTable(iSQL, false, this.ServerCursor, this.HasDedicatedConnection)));
        dbQueryTable.CommandTimeout= this.CommandTimeout;
        executeTable = null;
		dbQueryTable.Execute();
		return table;
	}

	public DbTable DirectUpdateSQL(string iSQL, bool backup = true)
	{
		dbQueryTable?.Close();
		var table = new PostgresTableQuery(conn, (dbQueryTable = conn.OpenQueryTable(iSQL, false, this.ServerCursor, this.HasDedicatedConnection)));
        dbQueryTable.CommandTimeout = this.CommandTimeout;
        executeTable = null;
		// The default backup=true gives NoBackup false.
		dbQueryTable.NoBackup = !backup;
		dbQueryTable.Execute();
		return table;
	}

	public DbTable Execute()
	{
		try
		{
			dbQueryTable!.Execute();
			return executeTable ?? (executeTable = new PostgresTableQuery(conn, dbQueryTable));
		}
		catch (PostgresException ex)
		{
			// The message holds the exception text, then "SQL RAW:" or "SQL :" and the statement,
			// each separated by blank lines.
			throw
				new PostgresDbException($"{ex.ToString()}\r\n\r\nSQL {(raw ? "RAW" : "" )}:\r\n\r\n{sql}\r\n\r\n");
		}
	}

	public DbTable GetExecutionPlan(string query)
	{
		SetSql(query, true);
		return Execute();
	}

	public DbTable GetExecutionPlanRaw(string rawQuery)
	{
		this.sql = rawQuery;
        if (dbQueryTable != null) dbQueryTable.Close();
        // Server cursor and dedicated connection are forced off here, and the raw flag is left as
        // it was.
        dbQueryTable = conn.OpenRawQueryTable(sql, true, false, false);
		dbQueryTable.CommandTimeout = this.CommandTimeout;
        executeTable = null;
        return Execute();
	}

    public int LastAutoIncValue()
    {
		throw new NotImplementedException();
    }

	public void Set(string uFieldName, string uNewValue)
	{
		dbQueryTable!.SetClientParameter(uFieldName, uNewValue);
	}

	public void Set(string uFieldName, double uNewValue)
	{
		dbQueryTable!.SetClientParameter(uFieldName, uNewValue);
	}

	public void Set(string uFieldName, DateTime uNewValue)
	{
		dbQueryTable!.SetClientParameter(uFieldName, uNewValue);
	}

	public void Set(string uFieldName, bool uNewValue)
	{
		dbQueryTable!.SetClientParameter(uFieldName, uNewValue);
	}

	public void Set(string uFieldName, short uNewValue)
	{
		dbQueryTable!.SetClientParameter(uFieldName, uNewValue);
	}

	public void Set(string uFieldName, object uNewValue)
	{
		dbQueryTable!.SetClientParameter(uFieldName, uNewValue);
	}

	public void Set(string uFieldName, int uNewValue)
	{
		dbQueryTable!.SetClientParameter(uFieldName, uNewValue);
	}

    public void Set(string uFieldName, TimeSpan uNewValue)
    {
        dbQueryTable!.SetClientParameter(uFieldName, uNewValue);
    }

    public void Verify(string iSQL)
	{
		// The path follows the raw flag of the previous statement, not iSQL. Either way the
		// current query table is replaced, so earlier SQL must be set again afterwards.
		if (this.raw)
		{
			var t = GetExecutionPlanRaw(iSQL);
			t.GoTop();

		}
		else
		{
			var t = GetExecutionPlan(iSQL);
			t.GoTop();
        }
	}
}
