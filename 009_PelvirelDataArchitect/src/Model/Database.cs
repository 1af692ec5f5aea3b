/*
 * Represents one database as a node in the object browser tree, created from a Connection and
 * attached to a Server. When its content is loaded, it fetches the table list on a worker thread
 * through a lazily created DatabaseRepo. It then builds the Tables, Views and Users child nodes
 * back on the calling context. Reset clears these and the loaded flag so the next load starts
 * over. Open connections are tracked so the node shows bold while any is open, and a static Local
 * instance points at the executable's directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Pelvirel.Data.Architect.Repo;
using Pelvirel.Data.Architect.Windows.Forms;
using Pelvirel.IO;
using Pelvirel.Linq.Extensions;
using Pelvirel.Postgres;
using Path = System.IO.Path;

namespace Pelvirel.Data.Architect.Model;

class Database:TreeObject {

	/// <summary>
	/// Created on the first GetRepo call from Connection.DbConnInfo and reused afterwards.
	/// </summary>
	DatabaseRepo repo = null;
	
	static Database local = null;
	public Server Server { get; set; }
	public Connection Connection { get; set; }
	public Tables Tables { get; set; } = new Tables();
	public Views Views {get;set;}
	public Users Users {get;set;}

	public static Database New(Connection conn) {
		return new Database(){Connection = conn, Name = conn.DisplayName};
	}

	public Database() {
		Users = new Users(this);
		Views = new Views(this);
	}

	/// <summary>
	/// Built on first read: its connection points at the executable's directory with LocalServer
	/// set, and it sits under a server named "Local" already marked as having its databases loaded.
	/// </summary>
	public static Database Local {
		get {
			if (local == null) {
				local = new Database();
				local.Connection = new Connection() {
					DataPath = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), 
					DisplayName = "Local tables", 
					LocalServer = true,
					Database = local
				};
				local.Server = new Server(){
					DatabasesLoaded = true,
					Name = "Local"
				};
			}
			return local;
		}
	}

	internal DatabaseRepo GetRepo() {
		if (repo==null) {
			repo = new DatabaseRepo(this, this.Connection.DbConnInfo);
		}
		return repo;
	}

	/// <summary>
	/// Only the keys matter: the entry count tells whether any connection is open, and re-adding a
	/// tracked connection adds no second entry.
	/// </summary>
	Dictionary<IDbConnection,bool> connLookup = new Dictionary<IDbConnection,bool>();
	internal void OnConnectionOpened(IDbConnection conn) {
		connLookup[conn] = true;
		this.SetFontBold(connLookup.Count > 0);
	}

	internal bool ExistsDataPath() {
		// Removes any port from DataPath first, then checks whether the parent directory exists.
		var dataPath = Path.GetDirectoryName(FPath.GetPathWithoutPort(this.Connection.DataPath));
		return FDirectory.Exists(dataPath, 100);
	}

	internal void OnConnectionClosed(IDbConnection conn) {
		// A null connection removes nothing, but the bold state is still refreshed.
		if (conn!=null) {
			connLookup.Remove(conn);
		}
		this.SetFontBold(connLookup.Count > 0);
	}
	
	public override void LoadContent(bool beginUpdate = true) {
		// LoadTables is async void, so this returns at its first await, before any nodes exist.
		LoadTables();
    }

    async void LoadTables() {
		// The flag is set before awaiting, so another call during the load does nothing. A failure
		// clears it again, so a later call retries.
		if (!contentLoaded) {
			contentLoaded = true;

			Exception error = null;

			// Only the repo calls run on a thread-pool thread. Any exception is stored and shown
			// after the await, which resumes on the caller's synchronization context for the tree
			// work.
			await Task.Run(() => {
				try {
					Tables.ChildTables.Clear();
					Tables.ChildTables.AddRange(GetRepo().GetTables());
					// Sorting by name keeps the table node order matching the order AddNewTable
					// searches when it inserts.
					Tables.ChildTables.Sort((a,b) => a.Name.CompareTo(b.Name));
					Views.ChildViews.Clear();
				} catch (Exception ex) {
					error = ex;
					contentLoaded = false;
				}

			});

			Node.TreeView.BeginUpdate();
			Node.Nodes.Clear();

			if (error != null) {
				// On failure the error message becomes the database node's only child.
				Node.Nodes.Add(error.Message);
			} else {
				Tables.Node = new TreeNode() {
					Text = "Tables",
					Tag = Tables,
					ImageIndex = 6,
                    SelectedImageIndex = 6,
					StateImageIndex  = 6,
					ContextMenuStrip = ObjectBrowser.Instance.menuTables
				};
				Node.Nodes.Add(Tables.Node);
				
				Views.Node = new TreeNode() {
					Text = "Views",
					Tag = Views,
					ImageIndex = 9,
                    SelectedImageIndex = 9,
					StateImageIndex = 9,
					ContextMenuStrip = ObjectBrowser.Instance.menuViews
				};
				// Views and Users get only a loading placeholder here. Tables get their child
				// nodes right away.
				Views.Node.Nodes.Add(Server.CreateLoadingNode("Loading views..."));
				Node.Nodes.Add(Views.Node);

				Users.Node = new TreeNode() {
					Text = "Ini",
					Tag = Users,
					ImageIndex = 10,
                    SelectedImageIndex = 10,
					StateImageIndex = 10
				};
				Users.Node.Nodes.Add(Server.CreateLoadingNode("Loading ini files..."));
				Node.Nodes.Add(Users.Node);

				foreach (var table in Tables.ChildTables) {
					Tables.Node.Nodes.Add(
						table.Node = table.CreateNode()
					);
				}
				
				Tables.Node.Expand();
			}
			Node.TreeView.EndUpdate();
		}
    }

    /// <summary>
    /// Empties all three collections and leaves a single collapsed loading node, so the next
    /// LoadContent call loads everything again.
    /// </summary>
    public void Reset() {
		Tables.ChildTables.Clear();
		Views.Reset();
		Users.Reset();

		contentLoaded = false;
		Node.TreeView.BeginUpdate();
		Node.Nodes.Clear();
		Node.Nodes.Add(Server.CreateLoadingNode("Loading database objects..."));
		Node.Collapse();
		Node.TreeView.EndUpdate();
    }

    internal bool HasActiveConnection() {
        return this.connLookup.Count > 0;
    }
	internal bool ContainsTable(string name) {
		return GetRepo().GetDictionary().ContainsTable(name);
    }

    internal void AddNewTable(Table modelTable) {
		modelTable.Node = modelTable.CreateNode();
		// Not expanded yet: its tables, the new one among them, load when it is.
		if (Tables.Node == null) return;
        // Inserts the new table before the first one whose name sorts after it, or last when none
        // does.
        int index = Tables.ChildTables.Items.IndexOf(t => string.Compare(t.Name, modelTable.Name)>0);
		// With tables "a" and "c", a new "b" finds "c" at 0-based index 1 and goes between them. A
		// new "d" finds no larger name, so the search gives -1 and the node is appended.
		Tables.Node.Nodes.Insert(index < 0 ? Tables.Node.Nodes.Count : index, modelTable.Node);
    }

    internal void AddNewView(View view) {
		view.Node = view.CreateNode();
        // Uses the same insertion rule as AddNewTable, applied to the Views node.
        int index = Views.ChildViews.Items.IndexOf(t => t.Name.CompareTo(view.Name)>0);
		Views.Node.Nodes.Insert(index < 0 ? Views.Node.Nodes.Count : index, view.Node);
    }

    /// <summary>
    /// Shows a wait cursor on the active form while checking. An open repo connection decides by
    /// its type. Otherwise the data path is asked, with a path ending in postgres.txt reduced to
    /// its directory first.
    /// </summary>
    internal bool IsPostgres() {
        bool isPostgres = false;
        var form = Form.ActiveForm;
		if (form!=null) form.Cursor = Cursors.WaitCursor;

		if (repo!=null && repo.HasConnection()) {
			isPostgres = GetRepo().GetConnection(true) is PostgresConnection;
        } else {
        	var path = this.Connection.DataPath;
		    if (path.EndsWith("postgres.txt")) {
			    path = Path.GetDirectoryName(path);
		    }
        	isPostgres = Pelvirel.DbConnectionService.IsPostgres(path);
		}
		if (form!=null) form.Cursor = Cursors.Default;
		
        return isPostgres;
    }
}
