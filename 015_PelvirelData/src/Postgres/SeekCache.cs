namespace Pelvirel.Data.Postgres;

/// <summary>
/// One remembered seek: its keys, whether it found a record, the record, and when it was last
/// used (UTC).
/// </summary>
internal class SeekCache
{
    public object[] keys;
    public bool found;
    public Common.Record record;
    public DateTime age;
}

public abstract partial class PostgresDbTable
{
    /// <summary>
    /// A table strategy that times its calls for the log.
    /// </summary>
    internal interface ITableStrategyLogged : ITableStrategy
    {
    }

    /// <summary>
    /// Primary keys gathered for one batched delete, with the command that runs it.
    /// </summary>
    private struct BatchedDelete
    {
        public Npgsql.NpgsqlCommand cmd;
        public List<int> pkeys;
    }
}
