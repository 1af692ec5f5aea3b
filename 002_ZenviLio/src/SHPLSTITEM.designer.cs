using System;
using Pelvirel.Data;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System.Linq.Expressions;

namespace ZenviLio
{
    public class SHPLSTITEM : Table
	{
		public FieldLong DBID;
		public FieldString ID;
		public FieldString ARTNR;
		public FieldLong PARTIJNR;
		public FieldString ORDERGROEP;
		public FieldString ORDNR;
		public FieldString PARTIJTXT;
		public FieldString TYPE;
		public FieldInteger S1;
		public FieldInteger S2;
		public FieldInteger S3;
		public FieldInteger AANTAL;
		public FieldString KLEUR;
		public FieldString KWEKER;
		public FieldString VOORCOD;
		public FieldString DEBNR;
		public FieldString FAVLIJST;
		public FieldLong ShoppingListID;
		public FieldMemo EXFOTOURL;

		public IndexBTree _DBID, _ID, _FAVLIJST, _SHOPPINGLISTID;

		public SHPLSTITEM() { Name = "SHPLSTITEM"; }
		public override void InitFields()
		{
			DBID = Long("DBID", null, null, null, false);
			ID = String("ID", 30);
			ARTNR = String("ARTNR", 10);
			PARTIJNR = Long("PARTIJNR", null, null, null, false);
			ORDERGROEP = String("ORDERGROEP", 30);
			ORDNR = String("ORDNR", 10);
			PARTIJTXT = String("PARTIJTXT", 30);
			TYPE = String("TYPE", 10);
			S1 = Integer("S1");
			S2 = Integer("S2");
			S3 = Integer("S3");
			AANTAL = Integer("AANTAL");
			KLEUR = String("KLEUR", 30);
			KWEKER = String("KWEKER", 30);
			VOORCOD = String("VOORCOD", 6);
			DEBNR = String("DEBNR", 30);
			FAVLIJST = String("FAVLIJST", 30);
			ShoppingListID = Long("ShoppingListID", null, null, null, false);
			EXFOTOURL = Memo("EXFOTOURL");
		}
		public override void InitIndexes()
		{
			_DBID = Index("DBID").With(DBID, Direction.ASC);
			_ID = Index("ID").With(ID, Direction.ASC).With(DEBNR, Direction.ASC).With(FAVLIJST, Direction.ASC);
			_FAVLIJST = Index("FAVLIJST").With(FAVLIJST, Direction.ASC).With(DEBNR, Direction.ASC);
			_SHOPPINGLISTID = Index("ShoppingListID").With(ShoppingListID, Direction.ASC);
		}
	}
}
