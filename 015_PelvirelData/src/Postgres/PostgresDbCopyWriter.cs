using System.Data.Common;
using System.Text;
using Npgsql;
using NpgsqlTypes;
using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Postgres
{
    /// <summary>
    /// Writes rows into a binary COPY import. When pkeyAndVersion is set, each row starts with a
    /// generated integer key and a bigint version, followed by the record's columns.
    /// </summary>
    public class PostgresDbCopyWriter
    {
        private PostgresDbConnection _conn;
        private NpgsqlBinaryImporter writer;
        private Field[] _fields;
        private Table _metaTable;
        private NpgsqlDbType[] _postgresTypes;
        private int _pkey;
        private long _version;
        private bool _pkeyAndVersion;
        private PostgresDbCopyWriter? _counters;
        private UTF8Encoding utf8 = new UTF8Encoding(true, true);


        public PostgresDbCopyWriter(
            PostgresDbConnection conn,
            NpgsqlBinaryImporter importer,
            Table metaTable,
            Field[] fields,
            int pkeyStart,
            long versionStart,
            bool pkeyAndVersion)
        {
            _pkey = pkeyStart;
            _version = versionStart;
            _pkeyAndVersion = pkeyAndVersion;
            _conn = conn;
            this.writer = importer;
            _metaTable = metaTable;
            _fields = fields;

            _postgresTypes = new NpgsqlDbType[_fields.Length];
            for (int i = 0; i < _fields.Length; i++)
            {
                // Converteer de Pelvirel-DbFieldType naar de Npgsql-kolomtype
                _postgresTypes[i] = Convert.ToNpgsqlDbType(_fields[i].Type);
            }
        }

        /// <summary>
        /// Shares numbering with another writer. Each row takes that writer's current PKey and
        /// Version, and key and version columns are always written.
        /// </summary>
        public PostgresDbCopyWriter(
            PostgresDbConnection conn,
            NpgsqlBinaryImporter importer,
            Table metaTable,
            Field[] fields,
            PostgresDbCopyWriter counters) : this(conn, importer, metaTable, fields, 0, 0, true)
        {
            _counters = counters;
        }

        public int PKey => _pkey;
        public long Version => _version;
        public void WriteRecord(object[] record)
        {
            // Counters are raised before the row is written. With pkeyStart 0 and versionStart 0,
            // the first row gets key 1 and version 1.
            _pkey++;
            _version++;
            writer.StartRow();
            // A counters writer's values are used as they stand, while this writer's own counters
            // still advance.
            int pkeyWrite = _counters?.PKey ?? _pkey;
            long versionWrite = _counters?.Version ?? _version;
            if (_pkeyAndVersion)
            {
                writer!.Write(pkeyWrite, NpgsqlDbType.Integer);
                writer!.Write(versionWrite, NpgsqlDbType.Bigint);
            }

            // Record values map to _fields by position, so a record must not hold more values than
            // the fields array.
            for (int i = 0; i < record.Length; i++)
            {
                var fieldMeta = _fields[i];
                // A null value falls back to the field default. NULL is written only when that
                // default is null too.
                object val = record[i] ?? fieldMeta.GetDefaultValue();

                if (val == null)
                {
                    // Schrijf expliciet een NULL voor kolommen zonder standaardwaarde
                    writer.WriteNull();
                    continue;
                }

                if (val is string s)
                {
                    // Strings lose leading and trailing spaces and NULs, and embedded NULs are
                    // removed, since PostgreSQL text cannot hold a NUL character.
                    s = s.Trim(' ', '\0');
                    val = s.Replace("\0", ""); // Veiligheidsfilter tegen null-karakters
                }

                if (val is DateTime dt)
                {
                    // A 0001-01-01 value becomes a DateOnly for date columns, or midnight of that
                    // day for timestamp columns, so any time of day is dropped.
                    if (dt.Year == 1 && dt.Month == 1 && dt.Day == 1)
                    {
                        if (_postgresTypes[i] == NpgsqlDbType.Date)
#if NET6_0_OR_GREATER
                            val = new DateOnly(1, 1, 1);
#else
                            val = new DateTime(1, 1, 1);
#endif
                        else if (_postgresTypes[i] == NpgsqlDbType.Timestamp || _postgresTypes[i] == NpgsqlDbType.TimestampTz)
                            val = new DateTime(1, 1, 1, 0, 0, 0);
                    }

                }
                writer.Write(val, _postgresTypes[i]);

            }
        }

        /// <summary>
        /// Call once after the last row. Npgsql only commits the import on Complete, and disposing
        /// without it cancels the import.
        /// </summary>
        public void Complete()
        {
            // Schrijf de binaire staartzuil (Trailer) en sluit de datastroom
            writer.Complete();
            writer.Dispose();
        }
    }
}
