/*
 * Describes the CMSMEDIA table: one row per media record keyed by RECNO, holding its URL, text
 * fields, MIME type, size, width and height, original file name, upload folder and times.
 * CMSMEDIATRANSLATIONS points back here through its CMSMEDIARECNO relation.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
	public class CMSMEDIA : Table<CMSMEDIA>
	{
		public FieldLong RECNO;
		public FieldString MEDIAURL;
		public FieldString TITLE;
		public FieldString CAPTION;
		public FieldString ALTTEXT;
		public FieldMemo DESCRIPTION;
		public FieldString MIMETYPE;
		public FieldLong FILESIZEBYTES;
		public FieldInteger WIDTH;
		public FieldInteger HEIGHT;
		public FieldString ORIGINALFILENAME;
		public FieldDateTime UPLOADEDUTC;
		public FieldString UPLOADFOLDER;
		public FieldDateTime LASTMODIFIEDAT;
		public FieldDateTime CREATEDUTC;
		public FieldDateTime MODIFIEDUTC;

		public CMSMEDIA()
		{
			Name = "CMSMEDIA";
		}

		public override Field[] GetPrimaryKey()
		{
			// The FieldLong array is returned as Field[] through array covariance, and RECNO is
			// the only key column.
			return new FieldLong[] { RECNO };
		}

		public override void InitFields()
		{
			RECNO = Long("RECNO");
			MEDIAURL = String("MEDIAURL", 1000);
			TITLE = String("TITLE", 255);
			// CAPTION and ALTTEXT are String fields of length 8000, while DESCRIPTION is a Memo
			// field with no length given.
			CAPTION = String("CAPTION", 8000);
			ALTTEXT = String("ALTTEXT", 8000);
			DESCRIPTION = Memo("DESCRIPTION");
			MIMETYPE = String("MIMETYPE", 100);
			FILESIZEBYTES = Long("FILESIZEBYTES");
			WIDTH = Integer("WIDTH");
			HEIGHT = Integer("HEIGHT");
			ORIGINALFILENAME = String("ORIGINALFILENAME", 255);
			UPLOADEDUTC = DateTime("UPLOADEDUTC");
			UPLOADFOLDER = String("UPLOADFOLDER", 1000);
			LASTMODIFIEDAT = DateTime("LASTMODIFIEDAT");
			CREATEDUTC = DateTime("CREATEDUTC");
			MODIFIEDUTC = DateTime("MODIFIEDUTC");
		}
	}
}
