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
	public class PARTIJRESULTATEN : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Built with a null table for serialization; call SetDecorated before using any member.
		/// </summary>
		public PARTIJRESULTATEN() : base((DbTable)null) {}

		public PARTIJRESULTATEN(DbTable decorated) : base(decorated) {}

		public void SetDecorated(DbTable decorated)
		{
		    this.Set(decorated);
		}

		// FIELD: PARTIJNR-IL

		public System.Int64 PARTIJNR
		{
			get { return FieldGetLI("PARTIJNR"); }
			// Written through a double, so lot numbers above 2^53 lose precision.
			set { FieldPut("PARTIJNR", (double)value); }
		}

		// FIELD: TYPE-SI

		public System.Int16 TYPE
		{
			get { return FieldGetSI("TYPE"); }
			set { FieldPut("TYPE", value); }
		}


		// NON-UNIQUE INDEX: TYPE - Ascending - ID: jxum58xo

		public bool SetOrderFast_TYPE()
		{
			return SetOrderFast("TYPE");
		} 


		// NON-UNIQUE INDEX: TYPE - Ascending - ID: jxum58xo

		public bool Seek_TYPE(System.Int16 type)
		{
			// TYPE is non-unique, so a hit lands on the first of possibly many lots with that
			// type.
			SetOrderFast("TYPE");
			return SeekIgnoreNullValues("type",type);
		} 


	}
}
