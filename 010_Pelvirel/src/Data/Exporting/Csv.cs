/*
 * Converts CSV field text into typed values. Blank (null or whitespace) numbers and bytes become
 * null, a blank Guid becomes Guid.Empty and blank jsonb becomes "{}", while dates and times are
 * left to FDate. Number or Guid text that does not parse throws from its Parse call.
 */
using System;
using Convert = System.Convert;
using Pelvirel.Business;
using Pelvirel.Data.Common;
using Pelvirel.Domein;
using Pelvirel.Framework.Core.Legacy;

namespace Pelvirel.Data.Exporting
{ 
    public static class Csv
    {
        public static int? GetInteger(string value)
        {
            // int.Parse and short.Parse use the current culture, unlike the invariant-culture
            // parsing of long and double below.
            return string.IsNullOrWhiteSpace(value) ? (int?)null : int.Parse(value);
        }

        public static short? GetShort(string value)
        {
            return string.IsNullOrWhiteSpace(value) ? (short?)null : short.Parse(value);
        }

        public static string GetString(string value)
        {
            return value;
        }

        public static long? GetLong(string value)
        {
            // Parsing as decimal first accepts fractional text, and Convert.ToInt64 then rounds
            // half to even, so "12.5" gives 12 and "13.5" gives 14.
            return string.IsNullOrWhiteSpace(value) ? (long?)null : Convert.ToInt64(decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture));
        }

        public static double? GetDouble(string value)
        {
            return string.IsNullOrWhiteSpace(value) ? (double?)null : double.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
        }

        public static bool? GetBoolean(string value)
        {
            // Only the exact lowercase texts match, so "True", "1" or blank give null.
            switch (value)
            {
                case "true":
                    return true;
                case "false":
                    return false;
                default:
                    return (bool?)null;
            }
        }

        public static Guid GetGuid(string value)
        {
            return string.IsNullOrWhiteSpace(value) ? Guid.Empty : Guid.Parse(value);
        }

        public static string GetJsonb(string value)
        {
            return string.IsNullOrWhiteSpace(value) ? "{}" : value;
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
