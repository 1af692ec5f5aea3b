/*
 * Declares CRPOSTEN, the widest table here, with twenty fields, a to-one relation to ExportData
 * and five indexes. Both the relation setup and the index setup read the field objects that
 * InitFields assigns. The relation joins this table's CRPOSTID to ExportData.CrPostId. The indexes
 * cover FACTDAT, DEBNR, CRPOSTID, the DEBNR and FACTNR pair, and an uppercased FACTNR that is
 * computed through an expression tree built the same way as in CRBETAAL.
 */
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;
using System;
using System.Linq.Expressions;
using System.Reflection;


namespace ZenviLio
{
	public class CRPOSTEN : Pelvirel.Data.Meta.Table<CRPOSTEN>
	{
		public FieldString DEBNR;
		public FieldString FACTNR;
		public FieldDate FACTDAT;
		public FieldDouble FACTBEDR;
		public FieldString VALUTA;
		public FieldBoolean RETCHECK;
		public FieldString OMSCHRIJVING;
		public FieldString OPMERKING;
		public FieldDouble GOEDBEDR;
		public FieldDouble AFBOEKBEDR;
		public FieldLong CRPOSTID;
		public FieldBoolean KASBOEK;
		public FieldInteger KASBOEKID;
		public FieldLong BIJLAGE;
		public FieldString BOEKSTUKNR;
		public FieldBoolean BOEKHOUD;
		public FieldDouble KOSTVERSCH;
		public FieldDouble VALUTAREAL;
		public FieldDateTime VervalDatum;
		public FieldString FinAdminID;
		/// <summary>
		/// Despite the plural name, this is built with RelationToOne, not a to-many relation.
		/// </summary>
		public Relation ExportDatas;

		public IndexBTree _FACTDAT;
		public IndexBTree _FACTNR;
		public IndexBTree _DEBNR;
		public IndexBTree _DEB_FACT;
		public IndexBTree _CRPOSTID;

		public CRPOSTEN()
		{
			this.Name = "CRPOSTEN";
		}

		public override void InitFields()
		{
			DEBNR = String("DEBNR", 6, null);
			FACTNR = String("FACTNR", 25, null);
			FACTDAT = Date("FACTDAT", null);
			FACTBEDR = Double("FACTBEDR", 2, null);
			VALUTA = String("VALUTA", 6, null);
			RETCHECK = Boolean("RETCHECK", null);
			OMSCHRIJVING = String("OMSCHRIJVING", 100, null);
			OPMERKING = String("OPMERKING", 100, null);
			GOEDBEDR = Double("GOEDBEDR", 2, null);
			AFBOEKBEDR = Double("AFBOEKBEDR", 2, null);
			CRPOSTID = Long("CRPOSTID", null, null, ai:false);
			KASBOEK = Boolean("KASBOEK", null);
			KASBOEKID = Integer("KASBOEKID", null, null);
			BIJLAGE = Long("BIJLAGE", null, null, ai:false);
			BOEKSTUKNR = String("BOEKSTUKNR", 10, null);
			BOEKHOUD = Boolean("BOEKHOUD", null);
			KOSTVERSCH = Double("KOSTVERSCH", 2, null);
			// VALUTAREAL is the only Double in this table declared with 5 rather than 2 as its
			// second argument.
			VALUTAREAL = Double("VALUTAREAL", 5, null);
			VervalDatum = DateTime("VervalDatum", null);
			FinAdminID = String("FinAdminID", 3, null);
		}

		public override void InitRelations()
		{
			// The source key CRPOSTID is a field reference and the target key is a lambda, so
			// renaming either side shows up as a compile error rather than at run time.
			ExportDatas = RelationToOne<ExportData>("ExportDatas").WithSourceKeys(CRPOSTID).WithTargetKeys(t => t.CrPostId);
		}

		public override void InitIndexes()
		{
			_FACTDAT = Index("FACTDAT", Direction.Asc, false).@_(FACTDAT, Direction.Asc);
			// The record parameter of the computed key below. It must be the same object in the
			// body and in the parameter list, since expression parameters match by identity.
			var r = System.Linq.Expressions.Expression.Parameter(typeof(Pelvirel.Data.Common.IRecordValues), "r");
			// This is the same computed key as CRBETAAL's _FACTNR: r =>
			// Table.UPPER(this.FACTNR[r]), stored as a string and reading FACTNR from this
			// CRPOSTEN instance when evaluated. UPPER and FACTNR are looked up by name strings, so
			// renaming either only fails when this method runs.
			_FACTNR = Index("FACTNR", Direction.Asc, false).@_(/* Template: [?] - UPPER([r].['FACTNR']) */
System.Linq.Expressions.Expression.Lambda<System.Func<Pelvirel.Data.Common.IRecordValues, object>>(
    System.Linq.Expressions.Expression.Call(
        null, 
        typeof(Table).GetMethod("UPPER", BindingFlags.Public|BindingFlags.Static|BindingFlags.NonPublic, null, new System.Type[]{typeof(string)}, null), 
        System.Linq.Expressions.Expression.Call(
            System.Linq.Expressions.Expression.Field(
                System.Linq.Expressions.Expression.Constant(
                	this,
                	typeof(CRPOSTEN)
                	), 
                typeof(CRPOSTEN).GetField("FACTNR")
                ), 
            typeof(Pelvirel.Data.Meta.FieldString).GetMethod("get_Item", BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.Instance, null, new System.Type[]{typeof(Pelvirel.Data.Common.IRecordValues)}, null), 
            r
            )
    ),
    new System.Linq.Expressions.ParameterExpression[]{r}
)
, Pelvirel.Data.Common.DbFieldType.String);
			_DEBNR = Index("DEBNR", Direction.Asc, false).@_(DEBNR, Direction.Asc);
			// Extends _DEBNR with FACTNR, so rows within one DEBNR are ordered by the raw FACTNR
			// value, unlike the uppercased key of _FACTNR.
			_DEB_FACT = Index("DEB_FACT", Direction.Asc, false).@_(DEBNR, Direction.Asc).@_(FACTNR, Direction.Asc);
			_CRPOSTID = Index("CRPOSTID", Direction.Asc, false).@_(CRPOSTID, Direction.Asc);
		}
	}
}
