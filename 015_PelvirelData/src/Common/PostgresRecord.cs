using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Common
{
    internal class PostgresRecord : Pelvirel.Data.Common.Record
    {
        public PostgresRecord(int fieldCount) : base(fieldCount) { }
        public PostgresRecord(MetaRecord metaRecord) : base(metaRecord) { }
        public PostgresRecord(MetaRecord metaRecord, object[] data) : base(metaRecord, data) { }

        /// <summary>
        /// Accepts DateOnly or DateTime values. Any other value, including a database null, gives
        /// null.
        /// </summary>
        public override Date? GetValueDate(string fieldName)
        {
            var value = GetValue(fieldName);
#if NET6_0_OR_GREATER
            if (value is DateOnly dateOnly)
                return new Date(dateOnly.Year, dateOnly.Month, dateOnly.Day);
            else
#endif
            if (value is DateTime dateTime)
                return (Date)dateTime;
            else
                return null;
        }

        /// <summary>
        /// Only DateTime values are returned. A DateOnly value gives null.
        /// </summary>
        public override DateTime? GetValueTimeStamp(string fieldName)
        {
            var value = GetValue(fieldName);
            if (value is DateTime dateTime)
                return dateTime;
            else
                return null;
        }
    }
}
