/*
 * Represents a table node in the object browser, either belonging to a database or a free table
 * backed by an open DbTable. Its metadata is loaded lazily by GetMetaTable and cached until
 * ResetMetaTable clears it. Delete asks for confirmation and closes whatever
 * Main.Instance.GetAllTable returns for the table. It then drops the table through the connection
 * dictionary's purge process and removes the tree node on success.
 */
using Pelvirel.Data.Architect.Repo;
using System;
using System.Collections.Generic;
using System.Linq;
using Pelvirel.Data.Common;
using System.Windows.Forms;
using Pelvirel.Data.Architect.Windows.Forms;

namespace Pelvirel.Data.Architect.Model
{
    class Table : TreeObject, ILookupListKey<string>
    {
        public Database Database { get; set; }
        public string Schema { get; set; }
        public string TableName { get; set; }
        public bool IsNewTable { get; set; }
        public bool IsFreeTable { get; set; }
        /// <summary>
        /// Any table not flagged as free counts as a database table.
        /// </summary>
        public bool IsDatabaseTable { get { return !this.IsFreeTable; } }
        private Data.Meta.Table metaTable { get; set; }
        /// <summary>
        /// Filled by SetHiddenColumns; keys compare ignoring case and every value is true.
        /// </summary>
        public IDictionary<string, bool> HiddenColumns;
        private DbTable dbtable;

        string ILookupListKey<string>.LookupListKey
        {
            get { return this.TableName; }
        }

        /// <summary>
        /// Database table constructor; a null metaTable is loaded from the repository on first use.
        /// </summary>
        internal Table(Database db, Data.Meta.Table metaTable)
        {
            this.Database = db;
            this.metaTable = metaTable;
        }

        /// <summary>
        /// Free table constructor; IsFreeTable must still be set for GetMetaTable to read metadata
        /// from dbtable.
        /// </summary>
        internal Table(DbTable dbtable, Data.Meta.Table metaTable)
        {
            this.Database = null;
            this.dbtable = dbtable;
            this.metaTable = metaTable;
        }

        /// <summary>
        /// On first call, a free table reopens its local table by TableName when the held DbTable
        /// is no longer valid, and a database table asks its repository; the result is cached.
        /// </summary>
        public Data.Meta.Table GetMetaTable()
        {
            if (this.metaTable == null)
            {
                if (this.IsFreeTable)
                {
                    if (!this.dbtable.IsValid)
                    {
                        // use this.TableName
                        this.dbtable = LocalTablesRepo.OpenLocalTable(this.TableName);
                    }
                    this.metaTable = this.dbtable.GetMetaTable();
                }
                else
                {
                    this.metaTable = this.Database.GetRepo().GetTable(this.TableName);
                }
            }

            return this.metaTable;
        }

        /// <summary>
        /// Replaces any earlier set; an id repeated even only in case makes Dictionary.Add throw.
        /// Returns this so calls can be chained.
        /// </summary>
        public Table SetHiddenColumns(params string[] columnIds)
        {
            this.HiddenColumns = new Dictionary<string, bool>(StringComparer.InvariantCultureIgnoreCase);
            foreach (var col in columnIds)
            {
                this.HiddenColumns.Add(col, true);
            }
            return this;
        }

        internal void ResetMetaTable()
        {
            this.metaTable = null;
        }

        /// <summary>
        /// Reads indexes from the table passed in, not the held one. Each shows its stored
        /// expression, or the ADS expression when that is null, lower-cased; entries are sorted by
        /// name and a Natural order entry is put first.
        /// </summary>
        internal List<Index> GetIndexes(DbTable table)
        {
            var l = new List<Index>();
            var adsIndexes = table.GetIndexes();
            l.AddRange(adsIndexes.Select(a => new Index() { Name = a.Name, Info = (a.IndexDbExpression ?? a.GetExpressionAds()).ToLower() }));
            l.Sort((a, b) => a.Name.CompareTo(b.Name));
            l.Insert(0, new Index() { Name = "Natural order" });
            return l;
        }

        internal bool ContainsField(string name)
        {
            // Forces metadata to load; matching follows the Fields dictionary's own comparer.
            return this.GetMetaTable().Fields.ContainsKey(name);
        }

        internal TreeNode CreateNode()
        {
            return new TreeNode()
            {
                Text = this.Name,
                Tag = this,
                ImageIndex = 6,
                SelectedImageIndex = 6,
                StateImageIndex = 6,
                ContextMenuStrip = ObjectBrowser.Instance.menuTable
            };
        }

        internal void Delete()
        {
            var db = Database;
            // Only Yes proceeds; No and Cancel both abort, and Button2 makes No the default.
            if (MessageBox.Show("Are you sure you want to remove the table from the database?", "Confirm delete", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                var conn = db.GetRepo().GetConnection(true);
                var metaTable = this.GetMetaTable();
                // Postgres connections need a second explicit confirmation; other connections
                // proceed after the first.
                if (!conn.IsPostgres() || MessageBox.Show($"Table '{metaTable.Name}' on '{this.Database.Server.Name} - {this.Database.Name}' will be deleted and this cannot be undone without a backup. Continue deleting table?", "Confirm delete table", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // ToList copies the sequence before any item is closed, so closing does not
                    // happen during enumeration.
                    foreach (var f in Main.Instance.GetAllTable(this).ToList())
                    {
                        f.Close();
                    }
                    var dbDict = conn.GetDictionary();
                    var success = true;
                    var purgeProcess = dbDict.CreatePurgeProcess();
                    var purgeError = "";
                    // Both handlers mark failure and add a line to purgeError, which is thrown
                    // after Execute returns.
                    purgeProcess.Feedback.ErrorFeedback.ErrorInfo += (s, e) => { success = false; purgeError += e.Subject + "\r\n"; };
                    purgeProcess.Feedback.ErrorFeedback.ExceptionInfo += (s, e) => { success = false; purgeError += e.Message + "\r\n"; };
                    // The purge runs against a schema difference that lists this table as the only
                    // dropped table.
                    var diff = new Meta.SchemaDifference();
                    diff.DroppedTables.Add(metaTable);
                    purgeProcess.SetOnlinePurge();
                    purgeProcess.SetDropTables();
                    purgeProcess.EnableOpschonen();
                    purgeProcess.Execute(conn, diff);
                    // On success the tree node is detached and the reference cleared; on failure
                    // the node stays and an Exception carrying the collected messages is thrown.
                    if (success)
                    {
                        if (this.Node != null)
                        {
                            this.Node.Remove();
                            this.Node = null;
                        }
                    }
                    else
                        throw new Exception(purgeError);
                }
            }
        }
    }
}
