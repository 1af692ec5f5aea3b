/*
 * Describes one field inside AdsFastTable's record buffer: its byte offset, byte length,
 * zero-based position, name and type.
 */
namespace Pelvirel;

public class AdsFieldDef
    {
        public int localIndex;
        public int index;
        public int length;
        public AdsFieldType type;
		public string name;

		public AdsFieldDef(int i, int l)
        {
            index = i;
            length = l;
        }

        public int LocalIndex
        {
            get { return localIndex; }
            set { localIndex = value; }
        }

        public AdsFieldType FieldType
        {
            get { return type; }
            set { type = value; }
        }
    }
