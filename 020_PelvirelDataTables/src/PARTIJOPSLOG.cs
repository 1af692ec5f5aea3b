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
	 * This source was automatically generated on 18-3-2026 13:58:22.
	 * If you edit this class, keep in mind that re-running build will overwrite your changes to this source.
	 */
	[XmlType(Namespace = "http://schemas.datacontract.org/2004/07/LIB.Data.Automation")]
	public class PARTIJOPSLOG : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Built with a null table for serialization; call SetDecorated before using any member.
		/// </summary>
		public PARTIJOPSLOG() : base((DbTable)null) {}

		public PARTIJOPSLOG(DbTable decorated) : base(decorated) {}

		public void SetDecorated(DbTable decorated)
		{
		    this.Set(decorated);
		}

		// FIELD: PARTIJNR-IL

		public System.Int64 PARTIJNR
		{
			get { return FieldGetLI("PARTIJNR"); }
			// Stored through a double, so lot numbers above 2^53 would be rounded when written.
			set { FieldPut("PARTIJNR", (double)value); }
		}

		// FIELD: PRIJSVOOR-F

		public System.Double PRIJSVOOR
		{
			// PRIJSVOOR and PRIJSNA hold the price before and after the change as doubles, so
			// compare them with a tolerance rather than exact equality.
			get { return FieldGetF("PRIJSVOOR"); }
			set { FieldPut("PRIJSVOOR", value); }
		}

		// FIELD: PRIJSNA-F

		public System.Double PRIJSNA
		{
			get { return FieldGetF("PRIJSNA"); }
			set { FieldPut("PRIJSNA", value); }
		}

		// FIELD: TYPE-I

		public System.Int32 TYPE
		{
			get { return FieldGetI("TYPE"); }
			set { FieldPut("TYPE", value); }
		}

		// FIELD: KEY-C

		public System.String KEY
		{
			get { return FieldGetC("KEY"); }
			set { FieldPut("KEY", value); }
		}

		// FIELD: LOCATIE-I

		public System.Int32 LOCATIE
		{
			get { return FieldGetI("LOCATIE"); }
			set { FieldPut("LOCATIE", value); }
		}

		// FIELD: DATUM-D

		public System.DateTime DATUM
		{
			get { return FieldGetD("DATUM"); }
			set { FieldPut("DATUM", value); }
		}


		// NON-UNIQUE INDEX: PARTIJNR - Ascending - ID: Gjz90EHQ

		public bool SetOrderFast_PARTIJNR()
		{
			return SetOrderFast("PARTIJNR");
		} 


		// NON-UNIQUE INDEX: PARTIJNR - Ascending - ID: Gjz90EHQ

		public bool Seek_PARTIJNR(System.Int64 partijnr)
		{
			// PARTIJNR is non-unique, so after a hit the caller must step through the following
			// rows to see every logged change for the lot.
			SetOrderFast("PARTIJNR");
			return SeekIgnoreNullValues("partijnr",partijnr);
		} 


	}
}
