/*
 * Row objects for a search list. ZoekObjectItem keeps up to 99 cell values in a list, with
 * accessors for the first ten, plus return, group and colour data. ZoekGroupItem pairs a group
 * value with its description.
 */
namespace Pelvirel;


public class ZoekObjectItem
{
	private object returnValue;
	private object groupValue;
	private string groupDescription;

	public ZoekObjectItem()
	{
		// Copying a 99-element array fills Values with 99 nulls at once, so indexes 0 to 98 are
		// valid without adding items.
		Values = new List<object>(new Array[99]);
	}
	public List<object> Values;

	/// <summary>
	/// Property1 to Property10 read and write Values[0] to Values[9].
	/// </summary>
	public object Property1
	{
		get { return this.Values[0]; }
		set { this.Values[0] = value; }
	}
	public object Property2
	{
		get { return this.Values[1]; }
		set { this.Values[1] = value; }
	}
	public object Property3
	{
		get { return this.Values[2]; }
		set { this.Values[2] = value; }
	}
	public object Property4
	{
		get { return this.Values[3]; }
		set { this.Values[3] = value; }
	}
	public object Property5
	{
		get { return this.Values[4]; }
		set { this.Values[4] = value; }
	}
	public object Property6
	{
		get { return this.Values[5]; }
		set { this.Values[5] = value; }
	}
	public object Property7
	{
		get { return this.Values[6]; }
		set { this.Values[6] = value; }
	}
	public object Property8
	{
		get { return this.Values[7]; }
		set { this.Values[7] = value; }
	}
	public object Property9
	{
		get { return this.Values[8]; }
		set { this.Values[8] = value; }
	}
	public object Property10
	{
		get { return this.Values[9]; }
		set { this.Values[9] = value; }
	}

	public IntCollection propertyLengths = new IntCollection();

	public object ReturnValue { get => returnValue; set => returnValue = value; }
	public object GroupValue { get => groupValue; set => groupValue = value; }
	public string GroupDescription { get => groupDescription; set => groupDescription = value; }

	public string GetObjectText()
	{
		// Joins the non-null values in index order with no separator; for example, "A" at index 0
		// and 5 at index 2 give "A5".
		string s = "";
		foreach (object o in Values)
			if (o != null) s += o.ToString();
		return s;
	}

	public bool HasCustomCellColor { get; set; } = false;
	public Dictionary<string, Color> customCellColors { get; set; } = [];
	public Color? BackColor { get; set; }
	public Color? ForeColor { get; set; }
	public string? ToolTipText { get; set; }
}

public class ZoekGroupItem
{
	public object? GroupValue = null;
	public string GroupDescription = "";
}
