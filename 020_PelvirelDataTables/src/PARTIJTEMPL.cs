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
	public class PARTIJTEMPL : PARTIJ_BASE
	{
		/// <summary>
		/// Unlike its siblings this class derives from PARTIJ_BASE, which supplies the shared lot
		/// fields and the decorated table handling.
		/// </summary>
		public PARTIJTEMPL() : base((DbTable)null) {}

		public PARTIJTEMPL(DbTable decorated) : base(decorated) {}

		// FIELD: ID-I

		public System.Int32 ID
		{
			get { return FieldGetI("ID"); }
			set { FieldPut("ID", value); }
		}


		// UNIQUE INDEX: ID - Ascending - ID: x2KFbG0g

		public bool SetOrderFast_ID()
		{
			return SetOrderFast("ID");
		} 


		// UNIQUE INDEX: ID - Ascending - ID: x2KFbG0g

		public bool Seek_ID(System.Int32 id)
		{
			// ID is a unique Int32 here, narrower than the Int64 identifiers of the other lot
			// tables.
			SetOrderFast("ID");
			return SeekIgnoreNullValues("id",id);
		} 


	}
}
