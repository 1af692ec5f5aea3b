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
	public class PARTKENM : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Built with a null table for serialization; call SetDecorated before using any member.
		/// </summary>
		public PARTKENM() : base((DbTable)null) {}

		public PARTKENM(DbTable decorated) : base(decorated) {}

		public void SetDecorated(DbTable decorated)
		{
		    this.Set(decorated);
		}

		// FIELD: LEVCOD-C

		public System.String LEVCOD
		{
			get { return FieldGetC("LEVCOD"); }
			set { FieldPut("LEVCOD", value); }
		}

		// FIELD: DEVISIE-C

		public System.String DEVISIE
		{
			get { return FieldGetC("DEVISIE"); }
			set { FieldPut("DEVISIE", value); }
		}

		// FIELD: ARTNR-C

		public System.String ARTNR
		{
			get { return FieldGetC("ARTNR"); }
			set { FieldPut("ARTNR", value); }
		}

		// FIELD: LENGTE-SI

		public System.Int16 LENGTE
		{
			get { return FieldGetSI("LENGTE"); }
			set { FieldPut("LENGTE", value); }
		}

		// FIELD: FUSTCOD-C

		public System.String FUSTCOD
		{
			get { return FieldGetC("FUSTCOD"); }
			set { FieldPut("FUSTCOD", value); }
		}

		// FIELD: INHKOLLI-I

		public System.Int32 INHKOLLI
		{
			get { return FieldGetI("INHKOLLI"); }
			set { FieldPut("INHKOLLI", value); }
		}

		// FIELD: EXPARTIJNR-IL

		public System.Int64 EXPARTIJNR
		{
			get { return FieldGetLI("EXPARTIJNR"); }
			// EXPARTIJNR is written through a double, so values above 2^53 are rounded, while
			// EXPARTIJNR2 keeps a separate text form.
			set { FieldPut("EXPARTIJNR", (double)value); }
		}

		// FIELD: EXPARTIJNR2-C

		public System.String EXPARTIJNR2
		{
			get { return FieldGetC("EXPARTIJNR2"); }
			set { FieldPut("EXPARTIJNR2", value); }
		}

		// FIELD: USERID-C

		public System.String USERID
		{
			get { return FieldGetC("USERID"); }
			set { FieldPut("USERID", value); }
		}

		// FIELD: CREATIE-TS

		public System.DateTime CREATIE
		{
			get { return FieldGetTS("CREATIE"); }
			set { FieldPut("CREATIE", value); }
		}


		// NON-UNIQUE INDEX: LEVCOD - Ascending - ID: aYlonvK2

		public bool SetOrderFast_LEVCOD()
		{
			return SetOrderFast("LEVCOD");
		} 


		// NON-UNIQUE INDEX: LEVCOD - Ascending - ID: aYlonvK2
		// NON-UNIQUE INDEX: DEVISIE - Ascending - ID: 5pC6B5DF
		// NON-UNIQUE INDEX: ARTNR - Ascending - ID: aLOv7Pc9
		// NON-UNIQUE INDEX: EXPARTIJNR - Ascending - ID: COI71c8e
		// NON-UNIQUE INDEX: LEVDEVART - Primary index

		public bool SetOrderFast_LEVDEVART()
		{
			// LEVDEVART is the primary index, covering LEVCOD, DEVISIE, ARTNR and EXPARTIJNR in
			// that order.
			return SetOrderFast("LEVDEVART");
		} 


		// NON-UNIQUE INDEX: LEVCOD - Ascending - ID: aYlonvK2

		public bool Seek_LEVCOD(Pelvirel.Data.Common.SeekString levcod)
		{
			SetOrderFast("LEVCOD");
			return SeekIgnoreNullValues("levcod",levcod);
		} 


		// NON-UNIQUE INDEX: LEVCOD - Ascending - ID: aYlonvK2
		// NON-UNIQUE INDEX: DEVISIE - Ascending - ID: 5pC6B5DF
		// NON-UNIQUE INDEX: ARTNR - Ascending - ID: aLOv7Pc9
		// NON-UNIQUE INDEX: EXPARTIJNR - Ascending - ID: COI71c8e
		// NON-UNIQUE INDEX: LEVDEVART - Primary index

		public bool Seek_LEVDEVART(Pelvirel.Data.Common.SeekString levcod, System.Nullable<Pelvirel.Data.Common.SeekString> devisie = null, System.Nullable<Pelvirel.Data.Common.SeekString> artnr = null)
		{
			// Only the first three key parts can be given; EXPARTIJNR stays unset, so several rows
			// can match and the seek lands on the first of them.
			SetOrderFast("LEVDEVART");
			// Leaving devisie null while giving artnr skips the middle part of the key, so the
			// article number then likely does not narrow the match.
			return SeekIgnoreNullValues("levcod",levcod,"devisie",devisie,"artnr",artnr);
		} 


	}
}
