using System;
using System.IO;
using System.Linq;
using Npgsql;
using Pelvirel.Data.Architect.Model;
using Xunit;

namespace Pelvirel.Data.Architect.Tests
{
    /// <summary>
    /// A saved connection opened as the object browser opens it: through the database's repository,
    /// on the test PostgreSQL cluster (PELVIREL_TEST_PGHOST / _PGPORT / _PGPASSWORD).
    /// </summary>
    public class ObjectBrowserConnectionTests : IDisposable
    {
        /// <summary>
        /// Lower-case hex keeps the name valid unquoted in CREATE and DROP DATABASE, and unique for
        /// each test instance.
        /// </summary>
        private readonly string name = "architect_test_" + Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly string folder;

        public ObjectBrowserConnectionTests()
        {
            TestDatabase.Execute(TestDatabase.Server + ";Database=postgres", $"CREATE DATABASE {name}");
            TestDatabase.Execute(TestDatabase.Server + ";Database=" + name,
                "CREATE TABLE orders (_pkey serial PRIMARY KEY, name varchar(20));" +
                "CREATE VIEW open_orders AS SELECT * FROM orders");

            // The data path folder names the database; its postgres.txt tells where the server is.
            folder = Path.Combine(Path.GetTempPath(), name);
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "postgres.txt"), TestDatabase.Server + ";Database=" + name);
        }

        public void Dispose()
        {
            // Pooled connections are cleared before the drop. WITH (FORCE) ends any that are still
            // open.
            NpgsqlConnection.ClearAllPools();
            TestDatabase.Execute(TestDatabase.Server + ";Database=postgres", $"DROP DATABASE IF EXISTS {name} WITH (FORCE)");
            Directory.Delete(folder, true);
        }

        [Fact]
        public void A_connection_opens_and_lists_the_tables_and_views()
        {
            var connection = new Connection
            {
                DisplayName = name,
                DataPath = folder,
                LocalServer = true,
                Login = new Login { Username = "postgres", Password = TestDatabase.Password },
            };
            var database = Database.New(connection);

            var tables = database.GetRepo().GetTables().Select(t => t.Name).ToList();
            var views = database.GetRepo().GetViews().Select(v => v.Name).ToList();

            // Names are listed in upper case, although the table and view were created in lower
            // case.
            Assert.Equal(new[] { "ORDERS" }, tables);
            Assert.Equal(new[] { "OPEN_ORDERS" }, views);
            Assert.True(database.IsPostgres());
        }
    }
}
