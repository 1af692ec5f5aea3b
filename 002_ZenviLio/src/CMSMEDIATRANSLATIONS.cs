/*
 * Describes CMSMEDIATRANSLATIONS, which holds Memo translation columns for the title, caption, alt
 * text and description of one CMSMEDIA row. Its key is CMSMEDIARECNO, the same column the CMSMEDIA
 * relation uses as its source key, so each media row has at most one translations row.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
	public class CMSMEDIATRANSLATIONS : Table<CMSMEDIATRANSLATIONS>
	{
		public Relation CMSMEDIA;
		public FieldLong CMSMEDIARECNO;
		public FieldMemo TITLETRANSLATIONS;
		public FieldMemo CAPTIONTRANSLATIONS;
		public FieldMemo ALTTEXTTRANSLATIONS;
		public FieldMemo DESCRIPTIONTRANSLATIONS;
		public FieldDateTime CREATEDUTC;
		public FieldDateTime MODIFIEDUTC;
		public CMSMEDIATRANSLATIONS()
		{
			Name = "CMSMEDIATRANSLATIONS";
		}

		public override void InitRelations()
		{
			// InitFields must already have run, because CMSMEDIARECNO is still null until it is
			// assigned there.
			CMSMEDIA = RelationToOne<CMSMEDIA>("CMSMEDIA")
			.WithSourceKeys(CMSMEDIARECNO);
		}
		public override Field[] GetPrimaryKey()
		{
			return new FieldLong[] { CMSMEDIARECNO };
		}

		public override void InitFields()
		{
			CMSMEDIARECNO = Long("CMSMEDIARECNO");
			TITLETRANSLATIONS = Memo("TITLETRANSLATIONS");
			CAPTIONTRANSLATIONS = Memo("CAPTIONTRANSLATIONS");
			ALTTEXTTRANSLATIONS = Memo("ALTTEXTTRANSLATIONS");
			DESCRIPTIONTRANSLATIONS = Memo("DESCRIPTIONTRANSLATIONS");
			CREATEDUTC = DateTime("CREATEDUTC");
			MODIFIEDUTC = DateTime("MODIFIEDUTC");
		}
	}
}
