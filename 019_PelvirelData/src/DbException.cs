namespace Pelvirel.Data.Exceptions;

/// <summary>
/// Base of the errors the data layer raises about a database.
/// </summary>
public class DbException : Exception
{
    public DbException()
    {
    }

    public DbException(string message) : base(message)
    {
    }

    public DbException(string message, Exception innerException) : base(message, innerException)
    {
    }
}

/// <summary>
/// The table has no current record for the operation.
/// </summary>
public class NoCurrentRecordException : DbException
{
    public NoCurrentRecordException(string tableName, int recno) : base($"Table '{tableName}' has no current record {recno}.")
    {
        TableName = tableName;
        Recno = recno;
    }

    public string TableName { get; }

    public int Recno { get; }
}

/// <summary>
/// The operation needs an index and none is set on the table.
/// </summary>
public class NoIndexSetException : DbException
{
    public NoIndexSetException()
    {
    }
}
