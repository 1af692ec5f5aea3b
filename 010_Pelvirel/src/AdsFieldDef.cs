/*
 * Holds one field's byte offset and width inside AdsFastTable's record buffer, along with its
 * position, name and type.
 */
namespace Pelvirel
{
	public class AdsFieldDef
	{
		public int localIndex;

		public int index;

		public int length;

		public AdsFieldType type;

		public string name;

		public int LocalIndex
		{
			get
			{
				return localIndex;
			}
			set
			{
				localIndex = value;
			}
		}

		public AdsFieldType FieldType
		{
			get
			{
				return type;
			}
			set
			{
				type = value;
			}
		}

		public AdsFieldDef(int i, int l)
		{
			index = i;
			length = l;
		}
	}
}
