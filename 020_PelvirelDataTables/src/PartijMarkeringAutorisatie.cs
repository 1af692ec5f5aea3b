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
	public class PartijMarkeringAutorisatie : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// The parameterless constructor passes a null table so the serializer can build the
		/// object; SetDecorated must supply a table before any field or seek call.
		/// </summary>
		public PartijMarkeringAutorisatie() : base((DbTable)null) {}

		public PartijMarkeringAutorisatie(DbTable decorated) : base(decorated) {}

		public void SetDecorated(DbTable decorated)
		{
		    this.Set(decorated);
		}

		// FIELD: PartijMarkInetAanb-C

		public System.String PartijMarkInetAanb
		{
			get { return FieldGetC("PartijMarkInetAanb"); }
			set { FieldPut("PartijMarkInetAanb", value); }
		}

		// FIELD: UserId-C

		public System.String UserId
		{
			get { return FieldGetC("UserId"); }
			set { FieldPut("UserId", value); }
		}

		// FIELD: Geautoriseerd-L

		public System.Boolean Geautoriseerd
		{
			get { return FieldGetL("Geautoriseerd"); }
			set { FieldPut("Geautoriseerd", value); }
		}


		// NON-UNIQUE INDEX: PARTIJMARK - Ascending - ID: v0SuXqTy

		public bool SetOrderFast_PARTIJMARK()
		{
			return SetOrderFast("PARTIJMARK");
		} 


		// NON-UNIQUE INDEX: PARTIJMARK - Ascending - ID: v0SuXqTy

		public bool Seek_PARTIJMARK(Pelvirel.Data.Common.SeekString partijmarkinetaanb, System.Nullable<Pelvirel.Data.Common.SeekString> userid = null)
		{
			// The order is switched before the seek so the key values are matched against the
			// PARTIJMARK index and not whatever order was active.
			SetOrderFast("PARTIJMARK");
			// A null userid is skipped, so the seek then matches on partijmarkinetaanb alone and
			// may land on any of several rows.
			return SeekIgnoreNullValues("partijmarkinetaanb",partijmarkinetaanb,"userid",userid);
		} 


	}
}
