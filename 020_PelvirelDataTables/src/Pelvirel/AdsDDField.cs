/*
 * Exposes one field of an ADS data dictionary table. Each property read calls ACE32 again with the
 * owning dictionary's connection handle, the table's name and this field's name, so nothing is
 * cached.
 */
using System.Text;

namespace Pelvirel
{
    public class AdsDDField : DbDDField
    {
        private string name;
        private AdsDictionary dictionary;
        private AdsDDTable table;

        public AdsDDField()
        {
        }

		public AdsDDField(AdsDictionary dictionary, AdsDDTable table, string name)
		{
            this.name=name;
            this.dictionary=dictionary;
			this.table=table;
		}

        #region Properties

        public override string Name
        {
            get
            {
                return name;
            }
        }

		public override int Length 
		{
			get
			{
				// The requested property comes back through the out variable named type; length is
				// the buffer size in bytes, here the two bytes of a ushort.
				ushort  type=0,
						length=sizeof(ushort);
				ACE32.Assert(ACE32.AdsDDGetFieldProperty(dictionary.ConnHandle,table.Name,name,
					ACE32.ADS_DD_FIELD_LENGTH,out type,ref length));
				return (int)type;
			}
		}

		public override AdsFieldType  DataType 
		{
			get
			{
				ushort  type=0,
					length=sizeof(ushort);
				ACE32.Assert(ACE32.AdsDDGetFieldProperty(dictionary.ConnHandle,table.Name,name,
					ACE32.ADS_DD_FIELD_TYPE,out type,ref length));
				return (AdsFieldType)type;
			}
		}

		public override string Description
		{
			get
			{	
				System.Text.StringBuilder	desc=new System.Text.StringBuilder(512);
				ushort						length=512;
				int ok=ACE32.AdsDDGetFieldProperty_String(dictionary.ConnHandle,table.Name,name,
					1,
					desc,
					ref length);
				// An unset description is not passed to ACE32.Assert, and the property returns
				// whatever the buffer then holds.
				if(ok!=ACE32.AE_PROPERTY_NOT_SET)
				{
					ACE32.Assert(ok);
				}
				return desc.ToString();
			}
		}
        #endregion 
	}
}
