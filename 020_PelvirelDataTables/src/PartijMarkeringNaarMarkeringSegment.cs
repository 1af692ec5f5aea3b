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
	public class PartijMarkeringNaarMarkeringSegment : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Built with a null table for serialization; call SetDecorated before using any member.
		/// </summary>
		public PartijMarkeringNaarMarkeringSegment() : base((DbTable)null) {}

		public PartijMarkeringNaarMarkeringSegment(DbTable decorated) : base(decorated) {}

		public void SetDecorated(DbTable decorated)
		{
		    this.Set(decorated);
		}

		// FIELD: Code-IL

		public System.Int64 Code
		{
			// The column is read as a long integer but written as a double, so a code above 2^53
			// (9007199254740992) loses precision on the way in.
			get { return FieldGetLI("Code"); }
			set { FieldPut("Code", (double)value); }
		}

		// FIELD: PartijMarkering-C

		public System.String PartijMarkering
		{
			get { return FieldGetC("PartijMarkering"); }
			set { FieldPut("PartijMarkering", value); }
		}

		// FIELD: MarkeringSegment-C

		public System.String MarkeringSegment
		{
			get { return FieldGetC("MarkeringSegment"); }
			set { FieldPut("MarkeringSegment", value); }
		}


		// UNIQUE INDEX: Code, not named - Ascending - ID: yYPXOItr

		public bool SetOrderFast_Code()
		{
			return SetOrderFast("Code");
		} 


		// UNIQUE INDEX: Code, not named - Ascending - ID: yYPXOItr

		public bool Seek_Code(System.Int64 code)
		{
			// Code is a unique index, so a successful seek identifies exactly one row.
			SetOrderFast("Code");
			return SeekIgnoreNullValues("code",code);
		} 


	}
}
