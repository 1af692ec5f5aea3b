/*
 * Tuple value kinds, each given its Postgres label through PgName.
 */
using NpgsqlTypes;

namespace Pelvirel.Data.Configuration;

public enum TupleValueKind
{
    [PgName("text")]
    Text,
    [PgName("numeric")]
    Numeric,
    [PgName("numrange")]
    NumericRange
}
