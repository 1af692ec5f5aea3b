/*
 * Declares the CRBETAAL table with eight fields and two indexes. _DEBNR is a plain composite key
 * over DEBNR then FACTNR. _FACTNR is an expression index whose key is computed per record by
 * passing FACTNR through Table.UPPER, and that key is built as a LINQ expression tree from
 * reflection lookups.
 */
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;
using System;
using System.Linq.Expressions;
using System.Reflection;


namespace ZenviLio
{
	public class CRBETAAL : Pelvirel.Data.Meta.Table
	{
		public FieldString DEBNR;
		public FieldString FACTNR;
		public FieldDate FACTDAT;
		public FieldDate BETDAT;
		public FieldString BETCODE;
		public FieldDouble BEDRAG;
		public FieldString VALUTA;
		public FieldBoolean BOEKHOUD;

		public IndexBTree _DEBNR;
		public IndexBTree _FACTNR;

		public CRBETAAL()
		{
			this.Name = "CRBETAAL";
		}

		public override void InitFields()
		{
			DEBNR = String("DEBNR", 6, null);
			FACTNR = String("FACTNR", 25, null);
			FACTDAT = Date("FACTDAT", null);
			BETDAT = Date("BETDAT", null);
			BETCODE = String("BETCODE", 6, null);
			BEDRAG = Double("BEDRAG", 2, null);
			VALUTA = String("VALUTA", 6, null);
			BOEKHOUD = Boolean("BOEKHOUD", null);
		}

		public override void InitIndexes()
		{
			_DEBNR = Index("DEBNR", Direction.Asc, false).@_(DEBNR, Direction.Asc).@_(FACTNR, Direction.Asc);
			// Stands for the record being indexed. The same ParameterExpression object must be
			// used in the body and in the lambda's parameter array, because expression parameters
			// match by object identity, not by name.
			var r = System.Linq.Expressions.Expression.Parameter(typeof(Pelvirel.Data.Common.IRecordValues), "r");
			// The key is r => Table.UPPER(this.FACTNR[r]), typed as DbFieldType.String. The
			// lookups bind by exact name and signature: if the static UPPER(string) or the public
			// field FACTNR were renamed, GetMethod or GetField would return null and building the
			// expression would throw. The field is read through a constant holding this table, so
			// its value is taken when the lambda runs, after InitFields has set it.
			_FACTNR = Index("FACTNR", Direction.Asc, false).@_(/* Template: [?] - UPPER([r].['FACTNR']) */
System.Linq.Expressions.Expression.Lambda<System.Func<Pelvirel.Data.Common.IRecordValues, object>>(
    System.Linq.Expressions.Expression.Call(
        null, 
        typeof(Table).GetMethod("UPPER", BindingFlags.Public|BindingFlags.Static|BindingFlags.NonPublic, null, new System.Type[]{typeof(string)}, null), 
        System.Linq.Expressions.Expression.Call(
            System.Linq.Expressions.Expression.Field(
                System.Linq.Expressions.Expression.Constant(
                	this,
                	typeof(CRBETAAL)
                	), 
                typeof(CRBETAAL).GetField("FACTNR")
                ), 
            typeof(Pelvirel.Data.Meta.FieldString).GetMethod("get_Item", BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.Instance, null, new System.Type[]{typeof(Pelvirel.Data.Common.IRecordValues)}, null), 
            r
            )
    ),
    new System.Linq.Expressions.ParameterExpression[]{r}
)
, Pelvirel.Data.Common.DbFieldType.String);
		}
	}
}
