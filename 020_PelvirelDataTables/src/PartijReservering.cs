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
	public class PartijReservering : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Built with a null table for serialization; call SetDecorated before using any member.
		/// </summary>
		public PartijReservering() : base((DbTable)null) {}

		public PartijReservering(DbTable decorated) : base(decorated) {}

		public void SetDecorated(DbTable decorated)
		{
		    this.Set(decorated);
		}

		// FIELD: ID-IL

		public System.Int64 ID
		{
			get { return FieldGetLI("ID"); }
			// ID and PartijNr are written through a double, so values above 2^53 lose precision.
			set { FieldPut("ID", (double)value); }
		}

		// FIELD: PartijNr-IL

		public System.Int64 PartijNr
		{
			get { return FieldGetLI("PartijNr"); }
			set { FieldPut("PartijNr", (double)value); }
		}

		// FIELD: VerkoperCode-C

		public System.String VerkoperCode
		{
			get { return FieldGetC("VerkoperCode"); }
			set { FieldPut("VerkoperCode", value); }
		}

		// FIELD: AantalGereserveerd-I

		public System.Int32 AantalGereserveerd
		{
			get { return FieldGetI("AantalGereserveerd"); }
			set { FieldPut("AantalGereserveerd", value); }
		}

		// FIELD: VervalDatum-TS

		public System.DateTime VervalDatum
		{
			// VervalDatum and AangemaaktOp are timestamp columns read with FieldGetTS, unlike the
			// date-only FieldGetD used elsewhere.
			get { return FieldGetTS("VervalDatum"); }
			set { FieldPut("VervalDatum", value); }
		}

		// FIELD: AantalVerbruikt-I

		public System.Int32 AantalVerbruikt
		{
			get { return FieldGetI("AantalVerbruikt"); }
			set { FieldPut("AantalVerbruikt", value); }
		}

		// FIELD: AangemaaktDoor-C

		public System.String AangemaaktDoor
		{
			get { return FieldGetC("AangemaaktDoor"); }
			set { FieldPut("AangemaaktDoor", value); }
		}

		// FIELD: AangemaaktOp-TS

		public System.DateTime AangemaaktOp
		{
			get { return FieldGetTS("AangemaaktOp"); }
			set { FieldPut("AangemaaktOp", value); }
		}


		// UNIQUE INDEX: ID - Ascending - ID: BVImcdBn

		public bool SetOrderFast_ID()
		{
			return SetOrderFast("ID");
		} 


		// NON-UNIQUE INDEX: PartijNr - Ascending - ID: DnmnlWiZ

		public bool SetOrderFast_PartijNr()
		{
			return SetOrderFast("PartijNr");
		} 


		// UNIQUE INDEX: ID - Ascending - ID: BVImcdBn

		public bool Seek_ID(System.Int64 id)
		{
			// ID is unique, so this seek targets a single reservation.
			SetOrderFast("ID");
			return SeekIgnoreNullValues("id",id);
		} 


		// NON-UNIQUE INDEX: PartijNr - Ascending - ID: DnmnlWiZ

		public bool Seek_PartijNr(System.Int64 partijnr)
		{
			// Several reservations can share a lot number; a true result only positions on the
			// first of them.
			SetOrderFast("PartijNr");
			return SeekIgnoreNullValues("partijnr",partijnr);
		} 


	}
}
