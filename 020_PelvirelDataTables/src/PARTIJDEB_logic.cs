/*
 * Exposes one table's rows through typed properties. Each property reads its column by name with a
 * type-matched getter (FieldGetLI for long, FieldGetC for string, FieldGetL for bool, FieldGetI
 * for int, FieldGetF for double) and writes it back through FieldPut. Each seek sets its named
 * order, then searches with a flat array of name and value pairs.
 */
namespace Pelvirel.Data.Tables
{
	#region member functions

	public partial class PARTIJDEB : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
	{
		public PARTIJDEB()
			: base(null)
		{
		}

		public PARTIJDEB( Pelvirel.DbTable decorated )
			: base( decorated )
		{
		}

		/// <summary>
		/// Lets an instance built with the parameterless constructor receive its table later
		/// through base.Set.
		/// </summary>
		public void SetDecorated( Pelvirel.DbTable decorated )
		{
			base.Set( decorated );
		}

		/// <summary>
		/// Column names go through unchanged, so BestelDebiteurID keeps its mixed case in its
		/// getter, setter and order name alike.
		/// </summary>
		public long PARTIJNR
		{
			get { return FieldGetLI( "PARTIJNR" ); }
			set { FieldPut( "PARTIJNR", value ); }
		}

		public string DEBNR
		{
			get { return FieldGetC( "DEBNR" ); }
			set { FieldPut( "DEBNR", value ); }
		}

		public bool ZICHTBAAR
		{
			get { return FieldGetL( "ZICHTBAAR" ); }
			set { FieldPut( "ZICHTBAAR", value ); }
		}

		public int OUDDAGEN
		{
			get { return FieldGetI( "OUDDAGEN" ); }
			set { FieldPut( "OUDDAGEN", value ); }
		}

		public int MAXAFNAME
		{
			get { return FieldGetI( "MAXAFNAME" ); }
			set { FieldPut( "MAXAFNAME", value ); }
		}

		public double PRIJSPERC
		{
			get { return FieldGetF( "PRIJSPERC" ); }
			set { FieldPut( "PRIJSPERC", value ); }
		}

		public double PRIJSEURO
		{
			get { return FieldGetF( "PRIJSEURO" ); }
			set { FieldPut( "PRIJSEURO", value ); }
		}

		public double PRIJSFIXED
		{
			get { return FieldGetF( "PRIJSFIXED" ); }
			set { FieldPut( "PRIJSFIXED", value ); }
		}

		public long BestelDebiteurID
		{
			get { return FieldGetLI( "BestelDebiteurID" ); }
			set { FieldPut( "BestelDebiteurID", value ); }
		}
	}

	#endregion

	#region key procs

	public partial class PARTIJDEB : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
	{
		public bool SetOrderFast_PARTIJNR()
		{
			return SetOrderFast( "PARTIJNR" );
		}

		public bool SetOrderFast_DEBNR()
		{
			return SetOrderFast( "DEBNR" );
		}

		public bool SetOrderFast_BestelDebiteurID()
		{
			return SetOrderFast( "BestelDebiteurID" );
		}
		#endregion

		#region seek

		/// <summary>
		/// debnr is optional. Seek_PARTIJNR(5) passes {"partijnr", 5L, "debnr", null}, because the
		/// int argument is converted to the long parameter before boxing.
		/// </summary>
		public bool Seek_PARTIJNR( long partijnr, Pelvirel.Data.Common.SeekString? debnr = null )
		{
			SetOrderFast( "PARTIJNR" );

			return SeekIgnoreNullValues(new object[] {
							"partijnr", partijnr, "debnr", debnr
			} );
		}

		public bool Seek_DEBNR( Pelvirel.Data.Common.SeekString debnr )
		{
			SetOrderFast( "DEBNR" );

			return SeekIgnoreNullValues(new object[] {
							"debnr", debnr
			} );
		}

		/// <summary>
		/// The pair name besteldebiteurid is lower case while the order name keeps its mixed case.
		/// </summary>
		public bool Seek_BestelDebiteurID( long besteldebiteurid )
		{
			SetOrderFast( "BestelDebiteurID" );

			return SeekIgnoreNullValues(new object[] {
							"besteldebiteurid", besteldebiteurid
			} );
		}
		#endregion

	}
}
