/*
 * Describes the BEELDVEIL table. The constructor sets its name, and InitFields creates eleven
 * columns and keeps them in public fields. InitIndexes then builds three separate single-column
 * indexes from those fields, so it depends on InitFields having run first. The primary key and the
 * relations are both left to the base class.
 */
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    public class BEELDVEIL: Table<BEELDVEIL>
	{
		public Pelvirel.Data.Meta.FieldString LOKAALFOTO;
		public Pelvirel.Data.Meta.FieldDateTime MODIFYDATE;
		public Pelvirel.Data.Meta.FieldString UPLOADFOTO;
		public Pelvirel.Data.Meta.FieldInteger OPLOPENDNR;
		public Pelvirel.Data.Meta.FieldInteger VOLGNR;
		public Pelvirel.Data.Meta.FieldString EANCODE;
		public Pelvirel.Data.Meta.FieldString VEILARTNR;
		public Pelvirel.Data.Meta.FieldBoolean VERSTUURD;
		public Pelvirel.Data.Meta.FieldInteger BANKID;
		public Pelvirel.Data.Meta.FieldLong PARTIJNR;
		public Pelvirel.Data.Meta.FieldInteger TRIES;
		public IndexBTree _LOKAALFOTO;
		public IndexBTree _VERSTUURD;
		public IndexBTree _PARTIJNR;
		public BEELDVEIL() => Name = "BEELDVEIL";
		/// <summary>
		/// Returns exactly what the base class returns and names no key columns of its own, unlike
		/// BerekendeBestelWaarden, which lists ID.
		/// </summary>
		public override Pelvirel.Data.Meta.Field[] GetPrimaryKey() => base.GetPrimaryKey();
		public override void InitFields()
		{
			LOKAALFOTO = base.String("LOKAALFOTO",(ushort)50,null,null);
			MODIFYDATE = base.DateTime("MODIFYDATE",default(DateTime?),null);
			UPLOADFOTO = base.String("UPLOADFOTO",(ushort)26,null,null);
			OPLOPENDNR = base.Integer("OPLOPENDNR",default(int?),default(int?),null);
			VOLGNR = base.Integer("VOLGNR",default(int?),default(int?),null);
			EANCODE = base.String("EANCODE",(ushort)13,null,null);
			VEILARTNR = base.String("VEILARTNR",(ushort)10,null,null);
			VERSTUURD = base.Boolean("VERSTUURD",default(bool?),null);
			BANKID = base.Integer("BANKID",default(int?),default(int?),null);
			PARTIJNR = base.Long("PARTIJNR",default(long?),default(int?),null,false);
			TRIES = base.Integer("TRIES",default(int?),default(int?),null);
		}
		public override void InitIndexes()
		{
			// Each of the three indexes covers a single column, so a combined key such as
			// LOKAALFOTO plus VERSTUURD is not declared here.
			_LOKAALFOTO = base.Index("LOKAALFOTO",0,false)._(LOKAALFOTO,0);
			_VERSTUURD = base.Index("VERSTUURD",0,false)._(VERSTUURD,0);
			_PARTIJNR = base.Index("PARTIJNR",0,false)._(PARTIJNR,0);
		}
		/// <summary>
		/// The override is empty and does not call the base version, so no relations are declared
		/// for this table.
		/// </summary>
		public override void InitRelations()
		{
		}
	}
}
