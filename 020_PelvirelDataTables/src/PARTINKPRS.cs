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
	public class PARTINKPRS : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Built with a null table for serialization; call SetDecorated before using any member.
		/// </summary>
		public PARTINKPRS() : base((DbTable)null) {}

		public PARTINKPRS(DbTable decorated) : base(decorated) {}

		public void SetDecorated(DbTable decorated)
		{
		    this.Set(decorated);
		}

		// FIELD: VPARTIJNR-IL

		public System.Int64 VPARTIJNR
		{
			get { return FieldGetLI("VPARTIJNR"); }
			// Written through a double, so lot numbers above 2^53 are rounded.
			set { FieldPut("VPARTIJNR", (double)value); }
		}

		// FIELD: AANTAL-I

		public System.Int32 AANTAL
		{
			get { return FieldGetI("AANTAL"); }
			set { FieldPut("AANTAL", value); }
		}

		// FIELD: INKPRIJS1-F

		public System.Double INKPRIJS1
		{
			get { return FieldGetF("INKPRIJS1"); }
			set { FieldPut("INKPRIJS1", value); }
		}

		// FIELD: DATUM-TS

		public System.DateTime DATUM
		{
			get { return FieldGetTS("DATUM"); }
			set { FieldPut("DATUM", value); }
		}


		// NON-UNIQUE INDEX: VPARTIJNR - Ascending - ID: sXJdQa6X

		public bool SetOrderFast_VPARTIJNR()
		{
			return SetOrderFast("VPARTIJNR");
		} 


		// NON-UNIQUE INDEX: VPARTIJNR - Ascending - ID: sXJdQa6X

		public bool Seek_VPARTIJNR(System.Int64 vpartijnr, System.Nullable<System.DateTime> datum = null)
		{
			// Passing a datum narrows the seek to the purchase price recorded at that timestamp;
			// left null, it lands on the first price row for the lot.
			SetOrderFast("VPARTIJNR");
			return SeekIgnoreNullValues("vpartijnr",vpartijnr,"datum",datum);
		} 


	}
}
