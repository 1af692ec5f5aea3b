using System;
using System.IO;
using Npgsql;
using Pelvirel.Data.Architect.Model;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Postgres;

namespace Pelvirel.Data.Architect.Tests
{
    public class ORDERS : Table<ORDERS>
    {
        public FieldString NAME;

        public ORDERS() { Name = "ORDERS"; }

        public override void InitFields()
        {
            NAME = String("NAME", 20);
        }
    }

    public class LINES : Table<LINES>
    {
        public FieldInteger QTY;

        public LINES() { Name = "LINES"; }

        public override void InitFields()
        {
            QTY = Integer("QTY");
        }
    }

    /// <summary>
    /// The schema of the test databases: ORDERS and LINES in public.
    /// </summary>
    public class OrdersDatabase : Pelvirel.Data.Meta.Database
    {
        public OrdersDatabase()
        {
            Public = new Schema(this) { Name = "public" };
            Add("ORDERS", () => new ORDERS());
            Add("LINES", () => new LINES());
        }
    }

    /// <summary>
    /// A small database on the test PostgreSQL cluster (PELVIREL_TEST_PGHOST / _PGPORT /
    /// _PGPASSWORD), made with the program's own CreateDatabase and CreateTable, with a data path folder whose postgres.txt names it, dropped at the end; Model
    /// is the database as the object browser opens it.
    /// </summary>
    public sealed class TestDatabase : IDisposable
    {
        // The test cluster, for every test that uses it.
        internal static readonly string Host = Environment.GetEnvironmentVariable("PELVIREL_TEST_PGHOST") ?? "127.0.0.1";
        internal static readonly int Port = int.Parse(Environment.GetEnvironmentVariable("PELVIREL_TEST_PGPORT") ?? "5432");
        internal static readonly string Password = Environment.GetEnvironmentVariable("PELVIREL_TEST_PGPASSWORD") ?? "postgres";
        /// <summary>The cluster's connection string without a database.</summary>
        internal static readonly string Server = $"Host={Host};Port={Port};Username=postgres;Password={Password}";

        public readonly string Name = "architect_test_" + Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly string folder;
        internal readonly Model.Database Model;

        public TestDatabase(string sql = null)
        {
            // Made as the program makes a database: with its default functions.
            var admin = PostgresDbConnection.CreateAdminConnection(Host, Port, Password);
            admin.Open();
            PostgresDbFunctions.CreateDatabase(admin, Name, drop: true, createRoles: false);
            admin.Close();
            var management = PostgresDbConnection.CreateManagementConnection(Host, Name, Port, Password);
            management.Open();
            PostgresDbFunctions.InsertDefaultFunctions(management);
            var meta = new OrdersDatabase();
            PostgresDbFunctions.CreateTable(management, meta.Public.Tables.Get<ORDERS>());
            PostgresDbFunctions.CreateTable(management, meta.Public.Tables.Get<LINES>());
            PostgresDbFunctions.CreateTable(management, meta.Public.Tables.Get<ORDERS>(), true);
            management.Close();
            if (sql != null)
                Execute(Server + ";Database=" + Name, sql);

            folder = Path.Combine(Path.GetTempPath(), Name);
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "postgres.txt"), Server + ";Database=" + Name);
            Model = Architect.Model.Database.New(new Connection
            {
                DisplayName = Name,
                DataPath = folder,
                LocalServer = true,
                Login = new Login { Username = "postgres", Password = Password },
            });
        }

        internal static void Execute(string connectionString, string sql)
        {
            using var connection = new NpgsqlConnection(connectionString);
            connection.Open();
            using var command = new NpgsqlCommand(sql, connection);
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// The first column of the first row of a query, read past the program's connection.
        /// </summary>
        public object Scalar(string sql)
        {
            using var connection = new NpgsqlConnection(Server + ";Database=" + Name);
            connection.Open();
            using var command = new NpgsqlCommand(sql, connection);
            return command.ExecuteScalar();
        }

        public void Dispose()
        {
            NpgsqlConnection.ClearAllPools();
            Execute(Server + ";Database=postgres", $"DROP DATABASE IF EXISTS {Name} WITH (FORCE)");
            Directory.Delete(folder, true);
        }
    }
}
