using Npgsql;
using System;
using Pelvirel.Data.Exceptions;
namespace Pelvirel.Data.Postgres;

/// <summary>
/// The exception that is to be thrown if a PostgreSQL error occurs.
/// </summary>
public class PostgresDbException : DbException
{
    /// <summary>
    /// Set only by the constructor that takes a PostgresException; the other constructors leave it
    /// null.
    /// </summary>
    private PostgresException pexc;
    /// <summary>
    /// Constructs a new instance of the PostgresDbException class.
    /// </summary>
    public PostgresDbException()
    {
    }
    /// <summary>
    /// Constructs a new instance of the PostgresDbException class.
    /// </summary>
    /// <param name="message">The error message message that explains the cause of the exception.</param>
    public PostgresDbException(string message) : base(message)
    {
    }

    /// <summary>
    /// Constructs a new instance of the PostgresDbException class.
    /// </summary>
    /// <param name="message">The error message message that explains the cause of the exception.</param>
    /// <param name="innerException">The inner exception.</param>
    public PostgresDbException(string message, PostgresException innerException) : base(message, innerException)
    {
        this.pexc = innerException;
    }
    /// <summary>
    /// Constructs a new instance of the PostgresDbException class.
    /// </summary>
    /// <param name="message">The error message message that explains the cause of the exception.</param>
    /// <param name="innerException">The inner exception.</param>
    public PostgresDbException(string message, Exception innerException) : base(message, innerException)
    {
    }

	/// The SQLSTATE of the error
	public string SqlState => pexc?.SqlState;
	/// <summary>
	/// Gets the error message.
	/// </summary>
	public override string Message
	{
		get
		{
			// Adds the inner exception's message on a new line when there is one.
			return base.Message + (base.InnerException!=null? "\r\n"+base.InnerException.Message :"");
		}
	}
}

/// <summary>
/// The exception that is to be thrown if a relation does not exist.
/// </summary>
public class RelationDoesNotExistPostgresDbException : PostgresDbException
{
    /// <summary>
    /// Constructs a new instance of the RelationDoesNotExistPostgresDbException class.
    /// </summary>
    public RelationDoesNotExistPostgresDbException()
    {
    }

}
/// <summary>
/// The exception that is to be thrown if a field value couldn't be put.
/// </summary>
public class FieldPutPostgresDbException : PostgresDbException
{
    string _message;
    /// <summary>
    /// Constructs a new instance of the FieldPutPostgresDbException class.
    /// </summary>
    internal FieldPutPostgresDbException(string filename,string fieldName, int recno, string newValue):base()
    {
        // The message is built here and not passed to base, so base.Message holds only the default
        // text.
        _message = $"Pelvirel couldn't put value @ Table {filename}, Field {fieldName}, Recno {recno}, Value {newValue}";
    }

    /// <summary>
    /// Gets the error message.
    /// </summary>
    public override string Message
    {
        get
        {
            // The put details come first, then the base message.
            return _message+"\r\n"+ base.Message;
        }
    }
}


/// <summary>
/// The exception that is to be thrown if table locker with same in-code table name was trying to used in more than one-thread.
/// </summary>
public class PreventMultiThreadingLockerPostgresDbException:DbException
{
    /// <summary>
    /// Constructs a new instance of the PreventMultiThreadingLockerPostgresDbException class.
    /// </summary>
    public PreventMultiThreadingLockerPostgresDbException(string message) : base(message)
    {
    }
}
