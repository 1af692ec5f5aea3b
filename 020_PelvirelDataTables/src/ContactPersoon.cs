/*
 * Binds the fields of a person record to typed properties: text fields through FieldGetC, flags
 * through FieldGetL, timestamps through FieldGetTS and the ID through FieldGetLI, each writing
 * back through FieldPut under the same field name. A DbTable is supplied at construction or later
 * via SetDecorated.
 */
using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Fields;
using System;

namespace Pelvirel.Data.Tables
{
	public class ContactPersoon : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// The parameterless constructor leaves the decorated table to be set afterwards through
		/// SetDecorated.
		/// </summary>
		public ContactPersoon() : base() {}
		public ContactPersoon(DbTable decorated) : base(decorated) {}

		public void SetDecorated(DbTable decorated)
		{
			base.Set(decorated);
		}
		public Int64 ID 
		{ 
			get => FieldGetLI("ID"); 
			// The Int64 ID is handed to FieldPut cast to double, unlike the int Status, which is
			// passed as is.
			set => FieldPut("ID", (double)value);
		}
		public string? Voornaam 
		{ 
			get => FieldGetC("Voornaam"); 
			set => FieldPut("Voornaam", value);
		}
		public string? Achternaam 
		{ 
			get => FieldGetC("Achternaam"); 
			set => FieldPut("Achternaam", value);
		}
		public string? Geslacht 
		{ 
			get => FieldGetC("Geslacht"); 
			set => FieldPut("Geslacht", value);
		}
		public string? Taal 
		{ 
			get => FieldGetC("Taal"); 
			set => FieldPut("Taal", value);
		}
		public bool HelpdeskEnabled 
		{ 
			get => FieldGetL("HelpdeskEnabled"); 
			set => FieldPut("HelpdeskEnabled", value);
		}
		public bool IsFinancialContact 
		{ 
			get => FieldGetL("IsFinancialContact"); 
			set => FieldPut("IsFinancialContact", value);
		}
		public bool IsReceivingNewsItems 
		{ 
			get => FieldGetL("IsReceivingNewsItems"); 
			set => FieldPut("IsReceivingNewsItems", value);
		}
		public DateTime CreatedAt 
		{ 
			get => FieldGetTS("CreatedAt"); 
			set => FieldPut("CreatedAt", value);
		}
		public DateTime ModifiedAt 
		{ 
			get => FieldGetTS("ModifiedAt"); 
			set => FieldPut("ModifiedAt", value);
		}
		public int Status 
		{ 
			get => FieldGetI("Status"); 
			set => FieldPut("Status", value);
		}
		public string? StatusReden 
		{ 
			get => FieldGetC("StatusReden"); 
			set => FieldPut("StatusReden", value);
		}

		/// <summary>
		/// Set the current order on the "ID" 
		/// parts: (see also GetOrderFast)
		/// </summary>
		public bool SetOrderFast_ID()
		{
			return SetOrderFast("ID");
		}

		/// <summary>
		/// Seek on index "ID"
		/// </summary>
		public bool Seek_ID(Int64 id)
		{
			// The ID index is made the current order before seeking so the single id value is
			// matched against that index.
			SetOrderFast("ID");
			return SeekIgnoreNullValues("id", id);
		}
	}
}
