/*
 * Npgsql binary converter between DateTime and the 4-byte Postgres date, held as a whole-day count
 * from BaseValue.
 */
using Npgsql.Internal;
namespace Pelvirel.Data.Postgres.Converters;
sealed class DateTimeDateConverter : PgBufferedConverter<DateTime>
{
	public DateTimeDateConverter() : base(false) {}
	public override bool CanConvert(DataFormat format, out BufferRequirements bufferRequirements)
	{
		bufferRequirements = BufferRequirements.CreateFixedSize(sizeof(int));
		return format is DataFormat.Binary;
	}
	protected override DateTime ReadCore(PgReader reader)
	{
		// The int minimum and maximum act as sentinels for DateTime.MinValue and MaxValue,
		// skipping the day arithmetic.
		return reader.ReadInt32() switch
		{
			int.MinValue => DateTime.MinValue,
			int.MaxValue => DateTime.MaxValue,
			var days => GetValue(days)
		};
	}
	DateTime GetValue(int value)
	{
		DateTime time = BaseValue + TimeSpan.FromDays(value);
		// Any result that falls in year 9999 is snapped to DateTime.MaxValue.
		return time.Year == 9999 ? DateTime.MaxValue : time;
	}
	/// <summary>
	/// The time of day is dropped: noon three days after BaseValue writes 3.
	/// </summary>
	protected override void WriteCore(PgWriter writer, DateTime value) => writer.WriteInt32((value.Date - BaseValue).Days);
	static readonly DateTime BaseValue = new(2000, 1, 1, 0, 0, 0);
}
