using System;
using System.IO;
using Npgsql;
using Pelvirel.Data.Architect.Model;

namespace Pelvirel.Data.Architect.Tests
{
    /// <summary>
    /// A small database on the test PostgreSQL cluster (PELVIREL_TEST_PGHOST / _PGPORT /
    /// _PGPASSWORD) with a data path folder whose postgres.txt names it, dropped at the end; Model
    /// is the database as the object browser opens it.
    /// </summary>
    public sealed class TestDatabase : IDisposable
    {
        public readonly string Name = "architect_test_" + Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly string folder;
        private readonly string server;
        internal readonly Database Model;

        public TestDatabase(string sql)
        {
            var host = Environment.GetEnvironmentVariable("PELVIREL_TEST_PGHOST") ?? "127.0.0.1";
            var port = Environment.GetEnvironmentVariable("PELVIREL_TEST_PGPORT") ?? "5432";
            var password = Environment.GetEnvironmentVariable("PELVIREL_TEST_PGPASSWORD") ?? "postgres";
            server = $"Host={host};Port={port};Username=postgres;Password={password}";
            Execute(server + ";Database=postgres", $"CREATE DATABASE {Name}");
            Execute(server + ";Database=" + Name, sql);

            folder = Path.Combine(Path.GetTempPath(), Name);
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "postgres.txt"), server + ";Database=" + Name);
            Model = Database.New(new Connection
            {
                DisplayName = Name,
                DataPath = folder,
                LocalServer = true,
                Login = new Login { Username = "postgres", Password = password },
            });
        }

        private static void Execute(string connectionString, string sql)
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
            using var connection = new NpgsqlConnection(server + ";Database=" + Name);
            connection.Open();
            using var command = new NpgsqlCommand(sql, connection);
            return command.ExecuteScalar();
        }

        public void Dispose()
        {
            NpgsqlConnection.ClearAllPools();
            Execute(server + ";Database=postgres", $"DROP DATABASE IF EXISTS {Name} WITH (FORCE)");
            Directory.Delete(folder, true);
        }
    }
}
