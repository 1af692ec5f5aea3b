/*
 * Runs a SQL DELETE through the shared non-query table machinery. It takes either raw SQL or an
 * already parsed DeleteStatement. Init parses the SQL when needed and translates the statement's
 * expressions against the connection's database before base setup. Execute then hands the
 * statement to the base class's _ReadAll.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Expressions;
using Pelvirel.Data.Expressions.Visitors;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Parser;
using Factory = Pelvirel.Data.Parser.Factory;
namespace Pelvirel.Data.Postgres;
internal class PostgresDbDeleteQueryTable : PostgresDbNonQueryTable
{
    public string Sql { get; }
    private DeleteStatement delete;
    internal PostgresDbDeleteQueryTable(PostgresDbConnection conn,
        string sql, DeleteStatement delete, bool executionPlan)
    {
        this.Sql = sql;
        this.delete = delete;
        this.ExecutionPlan = executionPlan;
        // No table is passed because the target comes from the statement's own FROM items.
        Init(conn, null);
    }

    internal override void Init(PostgresDbConnection conn, Table table)
    {
        // Parsing runs only when the constructor got no statement, so a prebuilt statement skips
        // tokenizing Sql.
        if (delete == null)
            delete = Factory.DeleteParser.Parse(Tokenizer.Tokenize(Sql), true);
        PostgresExpressionTranslatorVisitor.Translate(delete, delete.GetFromItems(), conn.Database);
        base.Init(conn, table);
    }

    public override void Execute()
    {
        _ReadAll();
    }

    protected override void InitTable()
    {
    }
    /// <summary>
    /// Returning false means there is never a row set to read back from a delete.
    /// </summary>
    protected override bool _CheckRead()
    {
        return false;
    }

    protected void _ReadAll()
    {
        _ReadAll(delete);
    }

    public override QueryType Type
    {
        get { return QueryType.Delete;}
    }
}
