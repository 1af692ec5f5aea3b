/*
 * Represents one database view in the object browser. It carries the view name, SQL text and
 * comment, creates its tree node with the view context menu, and can drop itself from the database
 * after the user confirms.
 */
using System.Windows.Forms;
using Pelvirel.Data.Architect.Windows.Forms;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Architect.Model
{
    internal class View:TreeObject,ILookupListKey<string>
	{

        private Database database;
        public Database Database { get { return database; } set { database = value; } }
        public string ViewName { get; set; }
        public string Sql { get; set; }

        public bool IsNewView { get; set; }

        public string Comment { get; set; }

        /// <summary>
        /// Lookup lists key the view by ViewName, while the tree node is labelled with Name.
        /// </summary>
        public string LookupListKey => ViewName;

        internal TreeNode CreateNode()
		{
			return new TreeNode {Text = Name, Tag = this,
				ImageIndex=(int) ObjectBrowser.ObjectImageCode.View, 
				SelectedImageIndex=(int) ObjectBrowser.ObjectImageCode.View, 
				StateImageIndex=(int) ObjectBrowser.ObjectImageCode.View, 
				ContextMenuStrip=ObjectBrowser.Instance.menuView
			};
		}

        internal View(Database db)
		{
			this.database = db;
        }

		internal void Delete()
		{
			// Only Yes goes ahead; No and Cancel both leave the view in place.
			if (MessageBox.Show("Are you sure you want to remove the view from the database?","Confirm delete", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question)==DialogResult.Yes)
			{
				// Drops the view through the data dictionary, using a meta view rebuilt from this
				// object's properties; the tree node is removed only after this call returns.
				database.GetRepo().GetConnection(true).GetDictionary().DropView(GetMetaView());
				if (Node != null)
				{
					Node.Remove();
					Node=null;
				}
			}
		}
		
		private Pelvirel.Data.Meta.View GetMetaView()
        {
            return new Pelvirel.Data.Meta.View()
            {
                Name = ViewName,
                Statement = Sql,
                Comment = Comment
            };
		}
	}
}
