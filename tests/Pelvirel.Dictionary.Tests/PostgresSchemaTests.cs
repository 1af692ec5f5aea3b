/*
 * Creates every table of the meta model on a new PostgreSQL database, with its regular and
 * full-text indexes, and asserts that none failed. Admin runs single statements as postgres; here
 * it creates and drops the database and adds pg_trgm.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Npgsql;
using Pelvirel.Data;
using Pelvirel.Data.Postgres;
using Xunit;

namespace Pelvirel.Dictionary.Tests;

public class PostgresSchemaTests
{
    /// <summary>
    /// ?? falls back only when a variable is unset; an empty value is used as it is.
    /// </summary>
    private static readonly string Host = Environment.GetEnvironmentVariable("PELVIREL_TEST_PGHOST") ?? "127.0.0.1";
    private static readonly int Port = int.Parse(Environment.GetEnvironmentVariable("PELVIREL_TEST_PGPORT") ?? "5432");
    private static readonly string Password = Environment.GetEnvironmentVariable("PELVIREL_TEST_PGPASSWORD") ?? "postgres";

    private static void Admin(string sql, string database = "postgres")
    {
        // Each call opens and disposes its own connection; the database defaults to postgres.
        using var conn = new NpgsqlConnection(new NpgsqlConnectionStringBuilder { Host = Host, Port = Port, Username = "postgres", Password = Password, Database = database }.ToString());
        conn.Open();
        using var cmd = new NpgsqlCommand(sql, conn);
        cmd.ExecuteNonQuery();
    }

    [Fact]
    public void TheWholeSchemaIsCreatedWithItsIndexes()
    {
        // 8 hex digits of a GUID keep the name unique; it is lowercase, so it works unquoted in
        // the SQL below.
        string name = "pelvirel_dictionary_" + Guid.NewGuid().ToString("N").Substring(0, 8);
        Admin($"create database {name}");
        try
        {
            // The trigram operator class of the full-text indexes comes with pg_trgm.
            Admin("create extension if not exists pg_trgm", name);
            var db = new Pelvirel.Data.Meta.ZenviLio
            {
                Info = new DatabaseConnectionInfo { Server = Host, Port = Port, Database = name, UserId = "postgres", Password = Password },
            };
            var conn = new PostgresDbConnection(db, "postgres", Password);
            conn.Open();
            // The default functions are created before any table.
            PostgresDbFunctions.InsertDefaultFunctions(conn);
            var failures = new List<string>();
            // Failures are collected per table rather than stopping at the first one, so one run
            // reports every failing table; an exception skips the rest of that table's indexes,
            // and the loop goes on with the next table.
            foreach (var table in db.Public.Tables.GetAll())
            {
                try
                {
                    PostgresDbFunctions.CreateTable(conn, table);
                    foreach (var index in table.GetAllIndexes())
                    {
                        // Regular indexes pass null as the last argument, while the full-text ones
                        // below use the overload without it.
                        PostgresDbFunctions.CreateIndex(conn, index, false, null);
                    }
                    foreach (var index in table.GetAllIndexesFTS())
                    {
                        PostgresDbFunctions.CreateIndex(conn, index, false);
                    }
                }
                catch (Exception e)
                {
                    // Line breaks are removed so that each failure takes one line of the assertion
                    // message.
                    failures.Add(table.Name + ": " + e.Message.Replace("\n", " ").Replace("\r", ""));
                }
            }
            conn.Close();

            Assert.True(failures.Count == 0, string.Join(Environment.NewLine, failures));
        }
        finally
        {
            // Pooled connections are cleared before the forced drop.
            NpgsqlConnection.ClearAllPools();
            Admin($"drop database if exists {name} with (force)");
        }
    }
}
