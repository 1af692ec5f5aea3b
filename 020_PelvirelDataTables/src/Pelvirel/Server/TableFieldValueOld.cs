/*
 * Pairs a field position with a raw byte payload, set through the constructor or the properties.
 * Unlike TableField, it identifies the field by index rather than by name and carries no
 * Serializable attribute.
 */
namespace Pelvirel.Server
{
    public class TableFieldValueOld
    {
        int fieldIndex;
        byte[] data;

        public TableFieldValueOld()
        {
        }

        public TableFieldValueOld(int fieldIndex, byte[] data)
        {
            this.fieldIndex = fieldIndex;
            this.data = data;
        }
		
        public int FieldIndex
        {
            get {
                return fieldIndex;
            }
            set {
                fieldIndex = value;
            }
        }
		
        public byte[] Data
        {
            get {
                return data;
            }
            set {
                data = value;
            }
        }
    }
}
