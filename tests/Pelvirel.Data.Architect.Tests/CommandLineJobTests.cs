using System;
using System.IO;
using Npgsql;
using Xunit;

namespace Pelvirel.Data.Architect.Tests
{
    /// <summary>
    /// --newdb run as the program is started, on a data folder whose postgres.txt names the test
    /// PostgreSQL cluster (PELVIREL_TEST_PGHOST / _PGPORT / _PGPASSWORD).
    /// </summary>
    public class CommandLineJobTests : IDisposable
    {
        private readonly string name = "architect_newdb_" + Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly string folder;
        private readonly string server;

        public CommandLineJobTests()
        {
            var host = Environment.GetEnvironmentVariable("PELVIREL_TEST_PGHOST") ?? "127.0.0.1";
            var port = Environment.GetEnvironmentVariable("PELVIREL_TEST_PGPORT") ?? "5432";
            var password = Environment.GetEnvironmentVariable("PELVIREL_TEST_PGPASSWORD") ?? "postgres";
            server = $"Host={host};Port={port};Username=postgres;Password={password}";
            folder = Path.Combine(Path.GetTempPath(), name);
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "postgres.txt"), server);
        }

        private object Scalar(string sql)
        {
            using var connection = new NpgsqlConnection(server + ";Database=postgres");
            connection.Open();
            using var command = new NpgsqlCommand(sql, connection);
            command.Parameters.AddWithValue("name", name);
            return command.ExecuteScalar();
        }

        public void Dispose()
        {
            NpgsqlConnection.ClearAllPools();
            Scalar($"DROP DATABASE IF EXISTS {name} WITH (FORCE)");
            Directory.Delete(folder, true);
        }

        [Fact]
        public void Newdb_creates_the_database_of_the_data_path()
        {
            var output = ProgramStartTests.Run("--newdb", "--displayname", name, "--datapath", "\"" + folder + "\"");

            Assert.True(Scalar("SELECT count(*) FROM pg_database WHERE datname = @name") is 1L, output);
        }
    }
}
