/*
 * Adds nothing to the cached table behavior; only its type differs.
 */
using Pelvirel.Data;
using Pelvirel.Ads;

namespace Pelvirel
{
	public class PostgresCacheTable : AdsCacheTable
	{
		internal PostgresCacheTable(DbTable baseTable): base(baseTable)
		{
		}
	}
}
