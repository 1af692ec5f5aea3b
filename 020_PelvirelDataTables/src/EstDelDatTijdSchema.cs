/*
 * Typed wrapper over a DbTable of rows keyed by a text ID, with a description and a short Type,
 * sought through the ID order.
 */
using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class EstDelDatTijdSchema : DecoratedDbTable, IStronglyTypedDbTable
	{
		public EstDelDatTijdSchema() : base(null)
		{
		}
		
		public EstDelDatTijdSchema(DbTable decorated) : base(decorated)
		{
		}
		
		public void SetDecorated(DbTable decorated)
		{
			Set(decorated);
		}
		/// <summary>
		/// ID is text here, so Seek_ID takes a SeekString, unlike EPPO, whose numeric ID is sought
		/// with a long.
		/// </summary>
		public string ID
		{
			get
			{
				return FieldGetC("ID");
			}
			set
			{
				FieldPut("ID", value);
			}
		}
		
		public string Omschrijving
		{
			get
			{
				return FieldGetC("Omschrijving");
			}
			set
			{
				FieldPut("Omschrijving", value);
			}
		}
		
		public short Type
		{
			get
			{
				return FieldGetSI("Type");
			}
			set
			{
				FieldPut("Type", value);
			}
		}
		
		public bool SetOrderFast_ID()
		{
			return SetOrderFast("ID");
		}
		
		public bool Seek_ID(SeekString id)
		{
			this.SetOrderFast("ID");
			return SeekIgnoreNullValues("id", id);
		}
	} // EstDelDatTijdSchema

} // Pelvirel.Data.Tables
