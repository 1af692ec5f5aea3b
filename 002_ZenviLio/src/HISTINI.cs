/*
 * Describes a history table in which each row keeps the old and new value of one setting, along
 * with the user, the time and a free-text note. InitFields creates the field handles that
 * InitIndexes and GetPrimaryKey read, so both depend on it having run first.
 */
using Pelvirel.Data.Meta;
using System.Linq;

namespace ZenviLio
{
	public class HISTINI:Table<HISTINI>
	{
		public FieldString ININAME;
		public FieldString SETTING;
		public FieldMemo OLDVALUE;
		public FieldMemo NEWVALUE;
		public FieldString USERID;
		public FieldDateTime MODIFYTIME;
		public FieldMemo OPMERKING;
		public FieldString SECTION;
		public FieldString USERINI;
		public FieldMemo FULLPATH;
		public FieldString INITXT;
		public FieldString WEBSHOPID;

		public IndexBTree _ININAME;
		public IndexBTree _SETTING;
		public IndexBTree _USERINI;
		public IndexBTree _USERINIMOD;

		public HISTINI()
		{
			this.Name = "HISTINI";
			this.IndexPageSize = 1024;
			SetExportDebug(false, 5, "modifytime >= {0}");
		}
		/// <summary>
		/// A row is unique per file, setting, user and time, so MODIFYTIME keeps repeated changes
		/// of one setting by the same user apart.
		/// </summary>
		public override Field[] GetPrimaryKey()
		{
			return new Field[] { ININAME, SETTING, USERID, MODIFYTIME };
		}
		public override void InitFields()
		{
			ININAME = this.String("ININAME", 50); SETTING = this.String("SETTING", 50); OLDVALUE = this.Memo("OLDVALUE"); NEWVALUE = this.Memo("NEWVALUE"); USERID = this.String("USERID", 8); MODIFYTIME = this.DateTime("MODIFYTIME"); OPMERKING = this.Memo("OPMERKING"); SECTION = this.String("SECTION", 50); USERINI = this.String("USERINI", 8); FULLPATH = this.Memo("FULLPATH"); INITXT = this.String("INITXT", 200); WEBSHOPID = this.String("WEBSHOPID", 100);
		}
		public override void InitIndexes()
		{
			// Every index ends with MODIFYTIME, so rows that share the leading values come out in
			// time order.
			_ININAME = this.Index("ININAME")._(ININAME)._(MODIFYTIME);
			_SETTING = this.Index("SETTING")._(ININAME)._(SETTING)._(MODIFYTIME);
			_USERINI = this.Index("USERINI")._(ININAME)._(USERINI)._(MODIFYTIME);
			// Unlike USERINI, this index leaves out ININAME, so it lists one user's changes across
			// all files by time.
			_USERINIMOD = this.Index("USERINIMOD")._(USERINI)._(MODIFYTIME);
		}
	}
}
