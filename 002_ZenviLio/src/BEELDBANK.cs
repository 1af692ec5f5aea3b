/*
 * Describes the BEELDBANK table to the Pelvirel metadata layer. The constructor sets the table
 * name, InitFields builds seven column objects through the base-class builders and keeps them in
 * public fields, and InitIndexes builds one single-column index over BBANKID from those fields.
 */
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    public class BEELDBANK: Table
	{
		public Pelvirel.Data.Meta.FieldInteger BBANKID;
		public Pelvirel.Data.Meta.FieldMemo URL;
		public Pelvirel.Data.Meta.FieldString LOGIN;
		public Pelvirel.Data.Meta.FieldString LOGINPASS;
		public Pelvirel.Data.Meta.FieldInteger BBANKTYPE;
		public Pelvirel.Data.Meta.FieldString OMSCHR;
		public Pelvirel.Data.Meta.FieldInteger ValidityEndDateMaxDagen;
		public IndexBTree _BBANKID;
		public BEELDBANK()
		{
			Name = "BEELDBANK";
		}
		public override void InitFields()
		{
			BBANKID = base.Integer("BBANKID",default(int?),default(int?),null);
			URL = base.Memo("URL",null,null);
			LOGIN = base.String("LOGIN",(ushort)50,null,null);
			LOGINPASS = base.String("LOGINPASS",(ushort)50,null,null);
			BBANKTYPE = base.Integer("BBANKTYPE",default(int?),default(int?),null);
			OMSCHR = base.String("OMSCHR",(ushort)50,null,null);
			ValidityEndDateMaxDagen = base.Integer("ValidityEndDateMaxDagen",default(int?),default(int?),null);
		}
		public override void InitIndexes()
		{
			// This reads the BBANKID field that InitFields assigns, so InitFields must have run
			// first; otherwise a null field is passed to the index.
			_BBANKID = base.Index("BBANKID",0,false)._(BBANKID,0);
		}
	}
}
