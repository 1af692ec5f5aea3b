/*
 * Builds one log string from a PostgresException: the statement text, detail, message, then the
 * full exception text.
 */
using Npgsql;

namespace Pelvirel.Data.Extensions;

static class PostgresExceptionExtensions
{
	public static string GetDescription(this PostgresException exc)
	{
		return $"Statement: {exc.BatchCommand?.CommandText}; Detail: {exc.Detail}; Message: {exc.MessageText}; {exc}";
	}
}
