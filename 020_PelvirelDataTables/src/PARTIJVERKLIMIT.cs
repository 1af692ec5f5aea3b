#pragma warning disable 1591

using Pelvirel;
using Pelvirel.Data;
using Pelvirel.Data.Common;
using Pelvirel.Dictionary;
using System;
using System.Xml.Serialization;

namespace Pelvirel.Data.Tables
{
	/*
	 * Table class which decorates an object of type DbTable.
	 * It provides get and set access for all columns in TABEL.
	 * 
	 * This source was automatically generated on 18-3-2026 13:58:23.
	 * If you edit this class, keep in mind that re-running build will overwrite your changes to this source.
	 */
	[XmlType(Namespace = "http://schemas.datacontract.org/2004/07/LIB.Data.Automation")]
	public class PARTIJVERKLIMIT : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Built with a null table for serialization; call SetDecorated before using any member.
		/// </summary>
		public PARTIJVERKLIMIT() : base((DbTable)null) {}

		public PARTIJVERKLIMIT(DbTable decorated) : base(decorated) {}

		public void SetDecorated(DbTable decorated)
		{
		    this.Set(decorated);
		}

		// FIELD: PARTIJNR-IL

		public System.Int64 PARTIJNR
		{
			get { return FieldGetLI("PARTIJNR"); }
			// Written through a double, so lot numbers above 2^53 are rounded.
			set { FieldPut("PARTIJNR", (double)value); }
		}

		// FIELD: VERKOOPNR-C

		public System.String VERKOOPNR
		{
			get { return FieldGetC("VERKOOPNR"); }
			set { FieldPut("VERKOOPNR", value); }
		}

		// FIELD: AANTAL-I

		public System.Int32 AANTAL
		{
			get { return FieldGetI("AANTAL"); }
			set { FieldPut("AANTAL", value); }
		}


		// NON-UNIQUE INDEX: PARTIJNR - Ascending - ID: EWvIB6pm
		// NON-UNIQUE INDEX: VERKOOPNR - Ascending - ID: iP5HRDhl

		public bool SetOrderFast_PARTIJNRVERKOOPNR()
		{
			return SetOrderFast("PARTIJNRVERKOOPNR");
		} 


		// NON-UNIQUE INDEX: PARTIJNR - Ascending - ID: EWvIB6pm
		// NON-UNIQUE INDEX: VERKOOPNR - Ascending - ID: iP5HRDhl

		public bool Seek_PARTIJNRVERKOOPNR(System.Int64 partijnr, System.Nullable<Pelvirel.Data.Common.SeekString> verkoopnr = null)
		{
			// With verkoopnr left null the seek matches on the lot number only, landing on the
			// first sale limit of that lot.
			SetOrderFast("PARTIJNRVERKOOPNR");
			return SeekIgnoreNullValues("partijnr",partijnr,"verkoopnr",verkoopnr);
		} 


	}
}
