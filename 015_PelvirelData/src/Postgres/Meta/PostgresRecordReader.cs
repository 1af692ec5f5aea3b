/*
 * Shared singleton that fills a row buffer with provider-specific column values, reusing the
 * caller's array if one is given and otherwise allocating one of FieldCount length.
 */
namespace Pelvirel.Data.Postgres.Meta;

using Pelvirel.Data.Common;
using System.Data.Common;

internal class PostgresRecordReader : RecordReader
{
	internal static PostgresRecordReader Instance = new PostgresRecordReader();

	private PostgresRecordReader()
	{
	}

	public override object[] Read(DbDataReader reader, object[]? data)
	{
		data = data ?? new object[reader.FieldCount];
		reader.GetProviderSpecificValues(data);
		return data;
	}
}
