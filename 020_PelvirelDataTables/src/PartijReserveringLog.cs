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
	public class PartijReserveringLog : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Built with a null table for serialization; call SetDecorated before using any member.
		/// </summary>
		public PartijReserveringLog() : base((DbTable)null) {}

		public PartijReserveringLog(DbTable decorated) : base(decorated) {}

		public void SetDecorated(DbTable decorated)
		{
		    this.Set(decorated);
		}

		// FIELD: Id-IL

		public System.Int64 Id
		{
			get { return FieldGetLI("Id"); }
			// The key and both lot references are written through a double, so values above 2^53
			// are rounded.
			set { FieldPut("Id", (double)value); }
		}

		// FIELD: Soort-SI

		public System.Int16 Soort
		{
			get { return FieldGetSI("Soort"); }
			set { FieldPut("Soort", value); }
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

		// FIELD: PartijReserveringId-IL

		public System.Int64 PartijReserveringId
		{
			get { return FieldGetLI("PartijReserveringId"); }
			set { FieldPut("PartijReserveringId", (double)value); }
		}

		// FIELD: PartijNummer-IL

		public System.Int64 PartijNummer
		{
			get { return FieldGetLI("PartijNummer"); }
			set { FieldPut("PartijNummer", (double)value); }
		}

		// FIELD: VeldNaam-C

		public System.String VeldNaam
		{
			get { return FieldGetC("VeldNaam"); }
			set { FieldPut("VeldNaam", value); }
		}

		// FIELD: OudeWaarde-C

		public System.String OudeWaarde
		{
			get { return FieldGetC("OudeWaarde"); }
			set { FieldPut("OudeWaarde", value); }
		}

		// FIELD: NieuweWaarde-C

		public System.String NieuweWaarde
		{
			get { return FieldGetC("NieuweWaarde"); }
			set { FieldPut("NieuweWaarde", value); }
		}


		// UNIQUE INDEX: Id - Ascending - SYSINDEX - ID: bSHeBZHS

		public bool SetOrderFast_primarykey()
		{
			// The system primary-key index and the Id index both cover Id ascending; either order
			// gives the same row sequence.
			return SetOrderFast("primarykey");
		} 


		// UNIQUE INDEX: Id - Ascending - ID: 87PJzvpa

		public bool SetOrderFast_Id()
		{
			return SetOrderFast("Id");
		} 


		// NON-UNIQUE INDEX: PartijReserveringId - Ascending - ID: 4vep59D6

		public bool SetOrderFast_PartijReserveringId()
		{
			return SetOrderFast("PartijReserveringId");
		} 


		// NON-UNIQUE INDEX: PartijNummer - Ascending - ID: nulqgsLO

		public bool SetOrderFast_PartijNummer()
		{
			return SetOrderFast("PartijNummer");
		} 


		// UNIQUE INDEX: Id - Ascending - SYSINDEX - ID: bSHeBZHS

		public bool Seek_primarykey(System.Object id)
		{
			// The key is taken as object rather than long, so a wrongly typed value compiles and
			// only fails or misses at seek time.
			SetOrderFast("primarykey");
			return SeekIgnoreNullValues("id",id);
		} 


		// UNIQUE INDEX: Id - Ascending - ID: 87PJzvpa

		public bool Seek_Id(System.Object id)
		{
			// Same loose object key as Seek_primarykey, but against the named Id index.
			SetOrderFast("Id");
			return SeekIgnoreNullValues("id",id);
		} 


		// NON-UNIQUE INDEX: PartijReserveringId - Ascending - ID: 4vep59D6

		public bool Seek_PartijReserveringId(System.Int64 partijreserveringid)
		{
			// Non-unique: one reservation can have many log rows, so iterate after the first hit.
			SetOrderFast("PartijReserveringId");
			return SeekIgnoreNullValues("partijreserveringid",partijreserveringid);
		} 


		// NON-UNIQUE INDEX: PartijNummer - Ascending - ID: nulqgsLO

		public bool Seek_PartijNummer(System.Int64 partijnummer)
		{
			SetOrderFast("PartijNummer");
			return SeekIgnoreNullValues("partijnummer",partijnummer);
		} 


	}
}
