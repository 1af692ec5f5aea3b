/*
 * Parses the text of CSV fields back into typed nullable values, the reverse of the formatting in
 * DbTableToCsv.ValueToCsvString; blank input gives null for the numeric and byte parsers.
 */
using System;
using System.Globalization;
using Pelvirel.Business;
using Pelvirel.Domein;
using Pelvirel.Linq;
using Pelvirel.DbSetup;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Exporting
{
	public static class Csv
	{
		public static int? GetInteger(string value)
		{
			// int.Parse uses the current culture and throws on text such as "12.0"; GetLong
			// accepts that form.
			return (string.IsNullOrWhiteSpace(value) ? null : (int?)int.Parse(value));
		}

		public static short? GetShort(string value)
		{
			return (string.IsNullOrWhiteSpace(value) ? null : (short?)short.Parse(value));
		}

		public static string GetString(string value)
		{
			return value;
		}

		public static long? GetLong(string value)
		{
			// Parsing through decimal with the invariant culture accepts "12.0" as 12;
			// Convert.ToInt64 rounds any fraction, so "2.7" gives 3.
			return (string.IsNullOrWhiteSpace(value) ? null : (long?)Convert.ToInt64(decimal.Parse(value, CultureInfo.InvariantCulture)));
		}

		public static double? GetDouble(string value)
		{
			return (string.IsNullOrWhiteSpace(value) ? null : (double?)Convert.ToDouble(decimal.Parse(value, CultureInfo.InvariantCulture)));
		}

		public static bool? GetBoolean(string value)
		{
			// Only the exact lowercase words written by ValueToCsvString map to a value; "True" or
			// "1" give null.
			return value == "true" ? true : value == "false" ? false : (bool?)null;
		}

		public static DateTime? GetDate(string value)
		{
			return FDate.ParseNullableDate(value);
		}

		public static DateTime? GetTimestamp(string value)
		{
			return FDate.ParseNullableTimestamp(value);
		}

		public static TimeSpan? GetTime(string value)
		{
			return FDate.ParseNullableTime(value);
		}

		public static byte[] GetBytes(string value)
		{
			return string.IsNullOrWhiteSpace(value) ? null : HexaString.ToBytes(value);
		}
	}
}
