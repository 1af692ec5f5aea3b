using System.Data;
using System.Text;
using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Entities
{
    /// <summary>
    /// Marks the entity sets (DbSet, DbTemporarySet) so that a set held by a context is told apart
    /// from a navigation.
    /// </summary>
    public interface IDbSet
    {
    }

    /// <summary>
    /// A query over records that live in a temporary table.
    /// </summary>
    internal interface ITemporaryEntityQueryable
    {
    }

    /// <summary>
    /// Marks the QTuple structs: a row value of several fields used in comparisons.
    /// </summary>
    public interface QTuple
    {
    }

    /// <summary>
    /// The transaction of a context's connection: begun here, committed on the transaction itself.
    /// </summary>
    public class DatabaseFacade
    {
        private readonly DbContext _context;

        internal DatabaseFacade(DbContext context) => _context = context;

        private IDbTransaction _transaction;

        /// <summary>
        /// The transaction begun here until it is committed or rolled back, also when that is done
        /// on the transaction itself.
        /// </summary>
        public IDbTransaction CurrentTransaction => _transaction?.Connection != null ? _transaction : null;

        public IDbTransaction BeginTransaction()
        {
            if (CurrentTransaction != null)
                throw new InvalidOperationException("A transaction is already active.");

            return _transaction = _context.OpenConnection().BeginTransaction();
        }

        public void RollbackTransaction()
        {
            var tx = CurrentTransaction;
            if (tx == null)
                return;

            _transaction = null;
            tx.Rollback();
            tx.Dispose();
        }
    }

    /// <summary>
    /// Rounding defaults for every context: whether decimals are rounded when saved, and the
    /// number of places a field of two places gets.
    /// </summary>
    public sealed class GlobalDecimalRoundingOptions
    {
        public bool Enabled { get; set; }

        public int GlobalDecimals { get; set; } = 2;
    }

    /// <summary>
    /// What a context's ForeignKeyConstraintOptions callback decides on: one relation of one
    /// entity about to be saved.
    /// </summary>
    public class ForeignKeyConstraintInput
    {
        public ForeignKeyConstraintInput(Relation relation, object entity, ForeignKeyConstraintOptions options)
        {
            Relation = relation;
            Entity = entity;
            Options = options;
        }

        public Relation Relation { get; }

        public object Entity { get; }

        public ForeignKeyConstraintOptions Options { get; }
    }

    public class ForeignKeyConstraintOptions
    {
        public ForeignKeyConstraintOptions(bool enabled) => Enabled = enabled;

        public bool Enabled { get; set; }
    }

    /// <summary>
    /// The entities whose reference along one relation finds no record.
    /// </summary>
    public class ForeignKeyConstraintViolation
    {
        public ForeignKeyConstraintViolation(Relation relation, List<object> entities)
        {
            Relation = relation;
            Entities = entities;
        }

        public Relation Relation { get; }

        public List<object> Entities { get; }
    }

    /// <summary>
    /// SaveChanges found references to records that do not exist; the changes are rolled back.
    /// </summary>
    public class DbConstraintViolationException : Exception
    {
        public DbConstraintViolationException() : base("Foreign key constraint violation.")
        {
        }

        public List<ForeignKeyConstraintViolation> ForeignKeyViolations { get; set; }

        public override string Message
        {
            get
            {
                if (ForeignKeyViolations == null)
                    return base.Message;

                var sb = new StringBuilder(base.Message);
                foreach (var violation in ForeignKeyViolations)
                    sb.Append(' ').Append(violation.Relation.Name).Append(" (").Append(violation.Entities.Count).Append(')');
                return sb.ToString();
            }
        }
    }

    /// <summary>
    /// The SQL the entity layer runs, written to the console while Enabled.
    /// </summary>
    public static class Logger
    {
        public static bool Enabled { get; set; }

        public static void Log(string text) => Console.WriteLine(text);

        public static void Append(string text) => Console.Write(text);
    }
}

namespace Pelvirel.Data.Common
{
    /// <summary>
    /// A parameter of a compiled query: its name and the type its value is bound with.
    /// </summary>
    public class Parameter
    {
        public string Name { get; set; }

        public DbFieldType Type { get; set; }

        public DbType DbType { get; set; }
    }
}

namespace Pelvirel.Data.Entities.ChangeTracking
{
    /// <summary>
    /// Named by EntityEntry's "using static" line; none of its members is called in this build.
    /// </summary>
    internal static class ObjectComparer
    {
    }
}
