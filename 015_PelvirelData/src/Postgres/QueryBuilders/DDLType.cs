/*
 * Bit flags selecting which kinds of schema change apply.
 */
namespace Pelvirel.Data.Postgres.QueryBuilders
{
    /// <summary>
    /// Flags combine bitwise; for example, DROP | ALTER is 5, and ALL (15) sets all three named
    /// bits.
    /// </summary>
    [Flags]
    public enum DDLType { ALL = 15, DROP = 1, ADD = 2, ALTER = 4 }
}
