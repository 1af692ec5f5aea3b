/*
 * Describes CmsLabel: a LABELID of 36 characters, a NAME and a creation time, with the key left to
 * the base Table.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
	public class CmsLabel : Table<CmsLabel>
	{
		public FieldString LABELID;
		public FieldString NAME;
		public FieldDateTime CREATEDUTC;

		public CmsLabel()
		{
			Name = "CmsLabel";
		}

		public override Field[] GetPrimaryKey()
		{
			return base.GetPrimaryKey();
		}

		public override void InitFields()
		{
			LABELID = String("LABELID", 36);
			NAME = String("NAME", 60);
			CREATEDUTC = DateTime("CREATEDUTC");
		}
	}
}
