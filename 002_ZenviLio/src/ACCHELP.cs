/*
 * Describes a table named ACCHELP to the Pelvirel data layer. The public field, relation and index
 * members start out null and are filled by three override hooks. InitFields creates the columns,
 * InitRelations links the COMMID column to a COMM row, and InitIndexes builds two B-tree indexes.
 * Both later hooks read fields that InitFields assigns, so InitFields has to run before them.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System.Linq.Expressions;

namespace ZenviLio
{
	public class ACCHELP : Table<ACCHELP>
	{
		public Relation Comm;

		public FieldString DEBNR;
		public FieldString ORDNR;
		/// <summary>
		/// Any code that still reads or writes PROBID gets a compiler warning from this attribute,
		/// but InitFields still defines the column.
		/// </summary>
		[Obsolete("Beste is om deze niet te gebruiken want het is een int.. terwijl de probid een long had moeten zijn")]
		public FieldInteger PROBID;
		public FieldString ARTNR;
		public FieldString ARTTXT;
		public FieldInteger AANTAL;
		public FieldDateTime DATUM;
		public FieldString USERID;
		public FieldString SUPTYPE;
		public FieldDateTime ACCDATE;
		public FieldDateTime AFWDATE;
		public FieldString ACCUSER;
		public FieldLong COMMID;
		public FieldDateTime DefinitiefAkkoordTijd;
		public FieldDateTime DefinitiefAfwijsTijd;

		public IndexBTree _DEBNR;
		public IndexBTree _ACCAFWDATE;

		public ACCHELP() : base()
		{
			this.Name = "ACCHELP";
		}

		public override void InitFields()
		{
			this.DEBNR = this.String("DEBNR", 6);
			this.ORDNR = this.String("ORDNR", 10);
			this.PROBID = this.Integer("PROBID");
			this.ARTNR = this.String("ARTNR", 10);
			this.ARTTXT = this.String("ARTTXT", 250);
			this.AANTAL = this.Integer("AANTAL");
			this.DATUM = this.DateTime("DATUM");
			this.USERID = this.String("USERID", 8);
			this.SUPTYPE = this.String("SUPTYPE", 6);
			this.ACCDATE = this.DateTime("ACCDATE");
			this.AFWDATE = this.DateTime("AFWDATE");
			this.ACCUSER = this.String("ACCUSER", 8);
			this.COMMID = this.Long("COMMID");
			this.DefinitiefAkkoordTijd = this.DateTime("DefinitiefAkkoordTijd");
			this.DefinitiefAfwijsTijd = this.DateTime("DefinitiefAfwijsTijd");
		}

		public override void InitRelations()
		{
			// The relation's source key is this table's COMMID field, so if this ran before
			// InitFields it would be given a null field.
			this.Comm = this.RelationToOne<COMM>("Comm").WithTargetKeys((a) => a.COMMID).WithSourceKeys(this.COMMID);
		}

		public override void InitIndexes()
		{
			// The DEBNR index key is a computed expression, TRIM then PADL with width 6, and not
			// the raw column value. The width 6 matches the length declared for DEBNR in
			// InitFields.
			this._DEBNR = this.Index("DEBNR", 0).@_((a) => PADL(TRIM(this.DEBNR[a]), 6), default(DbFieldType), -1, Direction.Asc);
			// ACCDATE is the first key and AFWDATE the second, both ascending.
			this._ACCAFWDATE = this.Index("ACCAFWDATE", 0).@_(this.ACCDATE, Direction.Asc).@_(this.AFWDATE, Direction.Asc);
		}
	}
}
