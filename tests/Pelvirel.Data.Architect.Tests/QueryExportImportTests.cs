using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Pelvirel.Business;
using Pelvirel.Data.Architect.Model;
using Pelvirel.Data.Architect.Model.ServerQuery;
using Pelvirel.Data.Common;
using Pelvirel.Data.Exporting;
using Pelvirel.Data.Importing;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Postgres;
using Pelvirel.Postgres;
using Pelvirel.Windows.Forms.Grid;
using Xunit;
using Database = Pelvirel.Data.Architect.Model.Database;

namespace Pelvirel.Data.Architect.Tests
{
    public class PLANT : Table<PLANT>
    {
        public FieldPrimaryKey ID;
        public FieldString CODE;
        public FieldString NAAM;

        public PLANT() { Name = "PLANT"; }

        public override void InitFields()
        {
            ID = PrimaryKeyAndIndex("ID");
            CODE = String("CODE", 6);
            NAAM = String("NAAM", 30);
        }
    }

    /// <summary>
    /// Same fields as PLANT, so PLANT's CSV export can be written into it field by field.
    /// </summary>
    public class PLANTKOPIE : Table<PLANTKOPIE>
    {
        public FieldPrimaryKey ID;
        public FieldString CODE;
        public FieldString NAAM;

        public PLANTKOPIE() { Name = "PLANTKOPIE"; }

        public override void InitFields()
        {
            ID = PrimaryKeyAndIndex("ID");
            CODE = String("CODE", 6);
            NAAM = String("NAAM", 30);
        }
    }

    public class PlantDatabase : Pelvirel.Data.Meta.Database
    {
        public PlantDatabase()
        {
            // Public is set before the tables are added. AddIniSchema provides the Ini schema that
            // holds FSINI.
            Public = new Schema(this) { Name = "public" };
            Add("PLANT", () => new PLANT());
            Add("PLANTKOPIE", () => new PLANTKOPIE());
            AddIniSchema();
        }
    }

    public class PlantMetaDatabaseBuilder : IMetaDatabaseBuilder
    {
        public Pelvirel.Data.Meta.Database BuildMetaDatabase(MetaDatabaseOptions options) => new PlantDatabase();
    }

    /// <summary>
    /// The SQL editor's query and its CSV export, the query on all databases of a server, and a
    /// table's CSV export imported back, on two small databases made with the code's own
    /// CreateDatabase/CreateTable on the test cluster and dropped at the end.
    /// </summary>
    public class QueryExportImportTests : IDisposable
    {
        private readonly List<Database> databases = new List<Database>();

        public QueryExportImportTests()
        {
            // Set before Create, so the meta model built for these databases is PlantDatabase.
            MetaDatabaseFactory.SetMetaDatabaseBuilder(new PlantMetaDatabaseBuilder());
            // Two databases with different row counts, so each database's results can be told
            // apart.
            databases.Add(Create(("A1", "Roos"), ("A2", "Tulp")));
            databases.Add(Create(("B1", "Lelie")));
        }

        private static Database Create(params (string Code, string Naam)[] rows)
        {
            var name = "architect_archc_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var admin = PostgresDbConnection.CreateAdminConnection(TestDatabase.Host, TestDatabase.Port, TestDatabase.Password);
            admin.Open();
            // The database is created over the admin connection before a management connection to
            // it can open.
            PostgresDbFunctions.CreateDatabase(admin, name, false, true);
            admin.Close();

            var meta = new PlantDatabase();
            var conn = PostgresDbConnection.CreateManagementConnection(TestDatabase.Host, name, TestDatabase.Port, TestDatabase.Password);
            conn.Open();
            // The default functions go in before the tables are created.
            PostgresDbFunctions.InsertDefaultFunctions(conn);
            foreach (var table in new Pelvirel.Data.Meta.Table[] { meta.Public.Tables.Get<PLANT>(), meta.Public.Tables.Get<PLANTKOPIE>() })
            {
                PostgresDbFunctions.CreateTable(conn, table);
                PostgresDbFunctions.CreateTable(conn, table, true);
            }
            // FSINI is made from the Ini schema alongside PLANT and PLANTKOPIE.
            PostgresDbFunctions.CreateTable(conn, meta.Ini.Tables.Get("FSINI"));
            conn.Close();

            var folder = Path.Combine(Path.GetTempPath(), name);
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "postgres.txt"), TestDatabase.Server + ";Database=" + name);

            var database = Database.New(new Connection
            {
                DisplayName = name,
                DataPath = folder,
                LocalServer = true,
                Login = new Login { Username = "postgres", Password = TestDatabase.Password },
            });
            // Rows are appended through the repository's own connection, as the program writes
            // them.
            var plant = database.GetRepo().GetConnection(false).OpenTable("PLANT");
            foreach (var (code, naam) in rows)
            {
                Assert.True(plant.Append());
                plant.FieldPut("CODE", code);
                plant.FieldPut("NAAM", naam);
                plant.Flush();
            }
            plant.Close();
            return database;
        }

        public void Dispose()
        {
            Npgsql.NpgsqlConnection.ClearAllPools();
            foreach (var database in databases)
            {
                Directory.Delete(database.Connection.DataPath, true);
                var admin = PostgresDbConnection.CreateAdminConnection(TestDatabase.Host, TestDatabase.Port, TestDatabase.Password);
                admin.Open();
                // Quoted, because the name is used as it was created.
                admin.ExecuteNonQuery($"DROP DATABASE IF EXISTS \"{database.Name}\" WITH (FORCE)");
                admin.Close();
            }
        }

        private static string Export(DbTable table)
        {
            var text = new StringWriter();
            var exporter = DbTableToCsv.Create(table, new CsvWriter(text, ";"));
            exporter.TableName = false;
            exporter.Execute();
            return text.ToString();
        }

        private static List<string> Rows(DbTable table)
        {
            var rows = new List<string>();
            // At most 100 rows are read, so a table that never reaches Eof cannot loop forever.
            // Sorted so that source and copy compare regardless of row order.
            for (table.GoTop(); !table.Eof && rows.Count < 100; table.Skip())
                rows.Add(table.FieldGetC("CODE").TrimEnd() + "|" + table.FieldGetC("NAAM").TrimEnd());
            rows.Sort();
            return rows;
        }

        [Fact]
        public void A_query_in_the_sql_editor_exports_its_result_to_csv()
        {
            // As SqlForm.RunQuery runs it: a query on the repository's connection, shown in a SqlDataView.
            var query = databases[0].GetRepo().GetConnection(false).CreateQuery();
            query.SQL = "SELECT CODE, NAAM FROM PLANT ORDER BY CODE";
            var result = query.Execute();
            Assert.Equal(QueryType.Select, query.Type);
            using var grid = new SeltaTroControl();
            grid.VirtualDataSource = new SqlDataView(result, grid, result.OrderKeyCount());
            Assert.Equal(2, grid.VirtualDataSource.GetRowCount());
            Assert.Equal("A1", grid.VirtualDataSource.GetCellValue(1, 1, null).ToString().TrimEnd());

            var csv = Export(result);
            Assert.Contains("Roos", csv);
            Assert.Contains("Tulp", csv);
            // ORDER BY CODE puts A1 before A2 in the CSV.
            Assert.True(csv.IndexOf("A1") < csv.IndexOf("A2"));
        }

        [Fact]
        public void A_query_on_all_databases_gives_each_databases_rows()
        {
            var server = Pelvirel.Data.Architect.Model.Server.New(databases[0].Connection);
            foreach (var database in databases)
            {
                // Every database joins the one Server, whose Databases list the executor queries.
                database.Server = server;
                server.Databases.Add(database);
            }

            var messages = new List<string>();
            var execution = new ServerSelectQueryExecutor(new ServerSelectQueryRequest
            {
                Databases = databases[0].Server.Databases.ToList(),
                QueryText = "SELECT CODE, NAAM FROM PLANT ORDER BY CODE",
                AppendMessage = messages.Add,
                IsCancellationRequested = () => false,
            }).ExecuteAsync().GetAwaiter().GetResult();

            Assert.Null(execution.Error);
            // Both databases succeed, and results follow the server's database order: "A1,A2" then
            // "B1".
            Assert.Equal(2, execution.Result.SuccessCount);
            var codes = execution.Result.Results.Select(r => string.Join(",", r.Rows.Select(row => row[0].ToString().TrimEnd()))).ToList();
            Assert.Equal(new[] { "A1,A2", "B1" }, codes);

            using var grid = new SeltaTroControl();
            grid.VirtualDataSource = new MultiDatabaseSqlDataView(execution.Result.Results, grid);
            // The combined view shows 3 rows: 2 from the first database and 1 from the second.
            Assert.Equal(3, grid.VirtualDataSource.GetRowCount());
        }

        [Fact]
        public void A_table_exported_to_csv_imports_back_with_the_same_rows()
        {
            var conn = databases[0].GetRepo().GetConnection(false);
            var source = conn.OpenTable("PLANT");
            var file = Path.Combine(databases[0].Connection.DataPath, "plant.csv");
            File.WriteAllText(file, Export(source), Encoding.UTF8);

            // As ImportTableData reads it: the CSV source previewed in an ImportTableView, then
            // written into the table by DbTableWriter.
            var reader = new CSVSourceReader(file);
            using var grid = new SeltaTroControl();
            new ImportTableView(grid, reader).Initialize();
            // Two data rows; the header line is not counted.
            Assert.Equal(2, grid.VirtualDataSource.GetRowCount());

            // Only CODE and NAAM are copied, and the target's ID is left to its primary key.
            var sourceFields = reader.GetMetaTable().GetAllFields().Where(f => f.Name is "CODE" or "NAAM").ToList();
            var targetMeta = new PlantDatabase().Public.Tables.Get("PLANTKOPIE");
            var target = conn.OpenTable("PLANTKOPIE");
            DbTableWriter.Write(new BusinessProcessCancelFeedbackContainer(), target, reader,
                sourceFields.Select(f => targetMeta.GetField(f.Name)).ToList(), sourceFields, 1000);

            // Compared as sorted "CODE|NAAM" strings.
            Assert.Equal(Rows(source), Rows(target));
            source.Close();
            target.Close();
        }
    }
}
