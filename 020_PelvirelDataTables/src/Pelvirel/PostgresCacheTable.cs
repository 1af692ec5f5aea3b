namespace Pelvirel
{
	/// <summary>
	/// Summary description for PostgresCacheTable.
	/// </summary>
	public class PostgresCacheTable : AdsCacheTable
	{
		internal PostgresCacheTable(DbTable baseTable) : base(baseTable)
		{

		}
	}
}
