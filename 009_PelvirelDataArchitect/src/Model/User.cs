/*
 * Represents a user in the object browser tree; lookup lists key it by its name, and it builds its
 * own tree node.
 */
using System.Windows.Forms;
using Pelvirel.Data.Architect.Windows.Forms;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Architect.Model
{
    internal class User : TreeObject,ILookupListKey<string>
	{
	    public string LookupListKey => Name;

	    public IniFiles IniFiles { get; set; }=new();
				
		internal TreeNode CreateNode()
		{
			// The same user image fills all three image slots, so the icon stays the same when the
			// node is selected.
			return new TreeNode {Text = Name, Tag = this,
				ImageIndex=(int) ObjectBrowser.ObjectImageCode.User, 
				SelectedImageIndex=(int) ObjectBrowser.ObjectImageCode.User, 
				StateImageIndex=(int) ObjectBrowser.ObjectImageCode.User
			};
		}

	}
}
