/*
 * Shows per-table storage sizes of a Postgres database in a read-only grid. Initialize stores the
 * database, puts its name and server name in the title and loads the data. The Refresh button
 * reloads it by running the same query again.
 */
using Pelvirel.Data.Architect.Model;
using Pelvirel.Data.Architect.Plugin;
using Pelvirel.Data.Architect.Properties;
using Pelvirel.Data.Architect.Repository;
using Pelvirel.Data.Postgres;
using Pelvirel.Postgres;
using Pelvirel.Windows.Forms;
using Pelvirel.Windows.Forms.Grid;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;

namespace Pelvirel.Data.Architect.Windows.Forms
{
	using Resources = Pelvirel.Data.Architect.Properties.Resources;

	public partial class DatabaseStatistics : FSDockContent
	{
		private Model.Database db;

		public DatabaseStatistics()
		{
			InitializeComponent();
			Icon = Icon.FromHandle(Resources.icons8_Database.GetHicon());
			Main.Instance.Theme.ApplyTo(toolStrip1);
		}

		internal void Initialize(Model.Database db)
		{
			this.db = db;
			if (db != null)
			{
				// The server name comes from the repository connection, which UpdateUI fetches
				// again.
				Text = db.Name + " / " + db.GetRepo().GetConnection(true).GetServerNaam() + " Statistics";
			}
			UpdateUI();
		}

		[SuppressMessage("Interoperability", "CA1416:Validate platform compatibility", Justification = "<Pending>")]
		private void UpdateUI()
		{
			// Before Initialize, or with a null database, nothing is loaded.
			if (db == null)
			{
				return;
			}
			Cursor = Cursors.WaitCursor;
			try
			{
				var connection = db.GetRepo().GetConnection(true) as PostgresConnection;
				lblVersion.Text = PostgresDbFunctions.GetServerVersion(connection._);

				var query = connection.CreateQuery();

				// Lists each base table of the public schema, upper-cased, with its own size, the
				// size of a relation with the same name plus a trailing underscore in the fhisbak
				// schema, and the summed size of its indexes. Each size comes in readable and byte
				// form. A missing fhisbak relation counts as 0 because to_regclass yields null.
				// For table orders the second lookup is fhisbak.orders_. Rows are sorted by total
				// bytes, largest first.
				query.SetSqlRaw("select \"Table name\", pg_size_pretty(\"Table size\") as \"Table\", \"Table size\" as \"Table bytes\", pg_size_pretty(\"FHISBAK size\") as \"FHISBAK\", \"FHISBAK size\" as \"FHISBAK bytes\", pg_size_pretty(\"Index size\") as \"Index\", \"Index size\" as \"Index bytes\",\r\npg_size_pretty(\"Table size\" + \"FHISBAK size\" + \"Index size\") \"Total size\", (\"Table size\" + \"FHISBAK size\" + \"Index size\") \"Total bytes\" from(\r\nselect upper(table_name) as \"Table name\", coalesce(pg_relation_size(('public.' || table_name)::regclass::oid), 0) AS \"Table size\",\r\ncoalesce(pg_relation_size(to_regclass('fhisbak.' || table_name || '_')), 0) AS \"FHISBAK size\",\r\ncoalesce((select sum(coalesce(pg_relation_size(oid), 0)) from pg_class where relname in (select indexname\r\nfrom pg_indexes where schemaname = 'public' and tablename = table_name)), 0) AS \"Index size\" from\r\n(SELECT table_name\r\n  FROM information_schema.tables\r\n WHERE table_schema = 'public'\r\n   AND table_type = 'BASE TABLE') tables\r\n) a\r\norder by \"Total bytes\" desc");
				var table = query.Execute();
				query.Close();
				var view = new Model.SqlDataView(table, grid, null);
				grid.VirtualDataSource = view;
			}
			finally
			{
				// Restores the cursor even when the query throws.
				Cursor = Cursors.Default;
			}
		}

		private void BtnRefresh_Click(object sender, EventArgs e)
		{
			UpdateUI();
		}
	}
}
