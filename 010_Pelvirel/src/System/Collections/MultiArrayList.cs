namespace System.Collections;

/*--This class exists in the migration context only.

It exists to replicate the functionality of older .Net versions.
Instead of Multi-Dimensional arrays, you can now work with
One dimensional JaggedArrays (arrays of arrays) and this class
offers where backward compatibility is needed.

This is also the reason why the indexer of this class emits.
Because with JaggedArrays you use nesting brackets instead of a single bracket set
and positioning the item accordingly.
--*/
public class MultiArrayList : CollectionBase
{
	public MultiArrayList()
	{
	}

	/// <summary>
	/// Presizes the backing ArrayList; a negative capacity throws, and one below the current count
	/// is rejected by ArrayList.
	/// </summary>
	public MultiArrayList(int capacity)
	{
		this.InnerList.Capacity = capacity;
	}

	public int Add(object[] value)
	{
		// Returns the row's zero-based position.
		return this.InnerList.Add(value);
	}

	public object[] this[int index]
	{
		get
		{
			// The cast throws if a non-array entry was stored through the untyped IList members of
			// CollectionBase.
			return (object[])this.InnerList[index];
		}

		set
		{
			this.InnerList[index] = value;
		}
	}
}
