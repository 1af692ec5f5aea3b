/*
 * Backs the users node of the object browser. It holds the user list and two system tables, and it
 * fills its tree node once: the FSSYSTEM table first, then the FSINI table on PostgreSQL only,
 * then one node per user. Reset empties the list so the next LoadContent rebuilds the node.
 */
using System;
using System.Windows.Forms;

using Pelvirel.Data.Meta;
using Pelvirel.Data.Architect.Windows.Forms;
using TreeNode = System.Windows.Forms.TreeNode;

namespace Pelvirel.Data.Architect.Model
{
    class Users: TreeObject
    {
        public Pelvirel.Data.Common.LookupList<string, User> Items { get; set; }
        public Table FSSystem { get; private set; }
        public Table INI { get; private set; }
        public Database Database { get; set; }
        
	    public Users(Database db)
	    {
		    this.Database = db;
		    Items = new Pelvirel.Data.Common.LookupList<string, User>();
		    // The named columns are hidden when these system tables are shown.
		    FSSystem = new Table(db, null) { Name="FSSYSTEM", TableName = "fssystem.dbf"}.SetHiddenColumns(new String[]{"INIID", "USERID"});
		    INI = new Table(db, null) { Name="FSINI", TableName="ini.fsini"}.SetHiddenColumns(new String[]{"_VERSION"});
	    }

		
		public override void LoadContent (bool beginUpdate = true)
		{
			// Runs once until Reset; the flag is set first, so a repeated call does nothing.
			if (!contentLoaded)
			{
				contentLoaded = true;
				Exception error = null;
				
				Node.TreeView.BeginUpdate();
				Node.Nodes.Clear();
				if (error != null)
				{
					Node.Nodes.Add(error.Message);
				}
				else
				{
                    Node.Nodes.Add(FSSystem.Node = FSSystem.CreateNode());
                    if (Database.IsPostgres())
                        Node.Nodes.Add(INI.Node = INI.CreateNode());
                    // Each user keeps a reference to its own tree node.
                    foreach (User u in Items)
						Node.Nodes.Add(u.Node = u.CreateNode());				    
				}
				Node.TreeView.EndUpdate();
			}
		}

		internal void Reset()
		{
			Items.Clear();
			contentLoaded = false;
		}
	}
}
