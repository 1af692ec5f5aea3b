/*
 * Npgsql converter between DateTime and the 8-byte binary Postgres timestamp, with PgTimestamp
 * doing the encoding. Every value read back is given DateTimeKind.Local.
 */
using Npgsql.Internal;
using System.Runtime.CompilerServices;
namespace Pelvirel.Data.Postgres.Converters;
sealed class DateTimeConverter : PgBufferedConverter<DateTime>
{
	public DateTimeConverter() : base(false) { _kind = DateTimeKind.Local; }
	public override bool CanConvert(DataFormat format, out BufferRequirements bufferRequirements)
	{
		bufferRequirements = BufferRequirements.CreateFixedSize(sizeof(long));
		// Text format is refused, so this converter only handles binary transfers.
		return format is DataFormat.Binary;
	}
	protected override DateTime ReadCore(PgReader reader)
	{
		return PgTimestamp.Decode(reader.ReadInt64(), this._kind);
	}
	protected override void WriteCore(PgWriter writer, DateTime value) => writer.WriteInt64(PgTimestamp.Encode(value));
	readonly DateTimeKind _kind;
}
