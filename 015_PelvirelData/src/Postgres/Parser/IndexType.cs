/*
 * Names the two index kinds the parser handles: Btree and GIN.
 */
namespace Pelvirel.Data.Postgres.Parser
{
    internal enum IndexType
    {
        Btree, GIN
    }
}
