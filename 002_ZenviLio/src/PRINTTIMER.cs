/*
 * Defines the PRINTTIMER table on the non-generic Table base. The table has a short UID, which is
 * its only index, along with short and string columns, three memo columns and a date column.
 * InitFields must run before InitIndexes reads UID.
 */
using Pelvirel.Data.Meta;
using System.Linq.Expressions;

using ZenviLio;
namespace ZenviLio
{
	/// <summary>Represents the PRINTTIMER table.</summary>
	public class PRINTTIMER : Table
	{
		public FieldShort UID;
		public FieldString OMSCHRIJVING;
		public FieldShort PROCES;
		public FieldShort DAGKOPID;
		public FieldMemo ADRESSEN;
		public FieldMemo PRINTSETTINGS;
		public FieldMemo PROCESSETTINGS;
		public FieldDate NEXTRUN;

		public IndexBTree _UID;
		
		public PRINTTIMER()
		{
			Name = "PRINTTIMER";
		}

		public override void InitFields()
		{
			UID = Short("UID");
			OMSCHRIJVING = String("OMSCHRIJVING", 30);
			PROCES = Short("PROCES");
			DAGKOPID = Short("DAGKOPID");
			// The three memo columns come from Memo, which takes no width, unlike the String
			// columns in this table.
			ADRESSEN = Memo("ADRESSEN");
			PRINTSETTINGS = Memo("PRINTSETTINGS");
			PROCESSETTINGS = Memo("PROCESSETTINGS");
			NEXTRUN = Date("NEXTRUN");
		}

		public override void InitIndexes()
		{
			_UID = Index("UID").@_(UID);
		}
	}
}
