/*
 * Orders tree nodes whose text parses as a date before all other nodes. Two such dates are
 * compared chronologically, and any other pair goes through StringLogicalComparer. Arguments that
 * are not tree nodes are cast to string, and x must not be null.
 */
namespace Pelvirel;

public class PropertyComparer : StringLogicalComparer
{
	public override int Compare(object x, object y)
	{
		if (x.GetType() == typeof(TreeNode))
		{
			TreeNode xNode = (TreeNode)x;
			TreeNode yNode = (TreeNode)y;
			return CompareNodes(xNode, yNode);
		}
		else
		{
			return Compare((string)x, (string)y);
		}
	}
	private int CompareNodes(TreeNode xNode, TreeNode yNode)
	{
		DateTime? xDate = null;
		if (KanDitEenDateTimeZijn(xNode.Text) && DateTime.TryParse(xNode.Text, out DateTime x1))
		{
			xDate = x1;
		}
		DateTime? yDate = null;
		if (KanDitEenDateTimeZijn(yNode.Text) && DateTime.TryParse(yNode.Text, out DateTime x2))
		{
			yDate = x2;
		}

		// For example, a node with parseable date text against one without gives -1, so the date
		// node sorts first.
		if (xDate.HasValue && yDate.HasValue)
		{
			return DateTime.Compare(xDate.Value, yDate.Value);
		}
		else if (!xDate.HasValue && yDate.HasValue)
		{
			return 1;
		}
		else if (xDate.HasValue && !yDate.HasValue)
		{
			return -1;
		}

		return StringLogicalComparer.Compare(xNode.Text, yNode.Text);
	}

	private bool KanDitEenDateTimeZijn(string text)
	{
		//0000-00-00;
		string s = text.Trim();
		// A quick check before TryParse: the trimmed text must be ten characters long and Count
		// must report two dashes, as in the nnnn-nn-nn pattern.
		return s.Length == 10 && s.Count("-") == 2;
	}
}
