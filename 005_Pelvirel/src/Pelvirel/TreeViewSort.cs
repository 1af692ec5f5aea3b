/*
 * Orders TreeNode objects by Text using StringLogicalComparer, and both arguments must be TreeNode
 * instances.
 */
namespace Pelvirel;

public class TreeViewSort : System.Collections.IComparer
{
	public TreeViewSort()
	{
	}
	public int Compare(object? x, object? y)
	{
		TreeNode? tx = x as TreeNode;
		TreeNode? ty = y as TreeNode;
		return StringLogicalComparer.Compare(tx.Text, ty.Text);
	}
}
