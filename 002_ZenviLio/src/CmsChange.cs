/*
 * Describes CmsChange, a record of a change to a CMS component. It stores component type and ids,
 * change type, user, theme, status, shop prefix, creation and modification times, a JSONB DATA
 * payload and a CHANGEUUID.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
	public class CmsChange : Table<CmsChange>
	{
		public FieldString COMPONENTTYPE;
		public FieldInteger CHANGETYPE;
		public FieldString USERID;
		public FieldInteger CONTAINERID;
		public FieldInteger COMPONENTID;
		public FieldString THEME;
		public FieldInteger STATUS;
		public FieldDateTime CREATEDUTC;
		public FieldJsonb DATA;
		public FieldString SHOPPREFIX;
		public FieldDateTime LASTMODIFIEDUTC;
		public FieldString CHANGEUUID;

		public CmsChange()
		{
			Name = "CmsChange";
			SetExportDebug(true);
		}

		public override Field[] GetPrimaryKey()
		{
			// Defers to the base Table, so this class names no key columns of its own.
			return base.GetPrimaryKey();
		}

		public override void InitFields()
		{
			COMPONENTTYPE = String("COMPONENTTYPE", 30);
			USERID = String("USERID", 8);
			CONTAINERID = Integer("CONTAINERID");
			COMPONENTID = Integer("COMPONENTID");
			THEME = String("THEME", 100);
			DATA = Jsonb("DATA");
			CREATEDUTC = DateTime("CREATEDUTC");
			this.STATUS = Integer("STATUS");
			CHANGETYPE = Integer("CHANGETYPE");
			SHOPPREFIX = String("SHOPPREFIX", 50);
			LASTMODIFIEDUTC = DateTime("LASTMODIFIEDUTC");
			// A length of 36 fits a UUID in its usual hyphenated text form.
			CHANGEUUID = String("CHANGEUUID", 36);
		}
	}
}
