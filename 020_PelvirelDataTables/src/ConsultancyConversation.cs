using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Fields;
using System;

namespace Pelvirel.Data.Tables
{
	/// <summary>
	/// Typed view over one support conversation row. It exposes the fields and the four index
	/// orders.
	/// </summary>
	public class ConsultancyConversation : DecoratedDbTable, IStronglyTypedDbTable
	{
		public ConsultancyConversation() : base() {}
		public ConsultancyConversation(DbTable decorated) : base(decorated) {}

		public void SetDecorated(DbTable decorated)
		{
			base.Set(decorated);
		}
		public Int64 Id 
		{ 
			get => FieldGetLI("Id"); 
			// A double carries 53 bits of mantissa, so ids past 2^53 are not written exactly.
			set => FieldPut("Id", (double)value);
		}
		public Guid PublicId 
		{ 
			get => FieldGetG("PublicId"); 
			set => FieldPut("PublicId", value);
		}
		public string? AccessTokenHash 
		{ 
			get => FieldGetC("AccessTokenHash"); 
			// The field holds a hash of the access token, not the token itself.
			set => FieldPut("AccessTokenHash", value);
		}
		public string? CustomerId 
		{ 
			get => FieldGetC("CustomerId"); 
			set => FieldPut("CustomerId", value);
		}
		public string? CustomerUserId 
		{ 
			get => FieldGetC("CustomerUserId"); 
			set => FieldPut("CustomerUserId", value);
		}
		public string? Title 
		{ 
			get => FieldGetC("Title"); 
			set => FieldPut("Title", value);
		}
		public int Status 
		{ 
			get => FieldGetI("Status"); 
			set => FieldPut("Status", value);
		}
		public string? SupportUserId 
		{ 
			get => FieldGetC("SupportUserId"); 
			set => FieldPut("SupportUserId", value);
		}
		public Int64 LastCustomerReadMessageId 
		{ 
			get => FieldGetLI("LastCustomerReadMessageId"); 
			// This is stored through a double too, with the same 2^53 limit as Id.
			set => FieldPut("LastCustomerReadMessageId", (double)value);
		}
		public DateTime CreatedAtUtc 
		{ 
			get => FieldGetTS("CreatedAtUtc"); 
			set => FieldPut("CreatedAtUtc", value);
		}
		public DateTime UpdatedAtUtc 
		{ 
			get => FieldGetTS("UpdatedAtUtc"); 
			set => FieldPut("UpdatedAtUtc", value);
		}

		/// <summary>
		/// Set the current order on the "primarykey" 
		/// parts: (see also GetOrderFast)
		/// </summary>
		public bool SetOrderFast_primarykey()
		{
			return SetOrderFast("primarykey");
		}

		/// <summary>
		/// Set the current order on the "PublicId" 
		/// parts: (see also GetOrderFast)
		/// </summary>
		public bool SetOrderFast_PublicId()
		{
			return SetOrderFast("PublicId");
		}

		/// <summary>
		/// Set the current order on the "CustomerUpdated" 
		/// parts: (see also GetOrderFast)
		/// </summary>
		public bool SetOrderFast_CustomerUpdated()
		{
			return SetOrderFast("CustomerUpdated");
		}

		/// <summary>
		/// Set the current order on the "StatusUpdated" 
		/// parts: (see also GetOrderFast)
		/// </summary>
		public bool SetOrderFast_StatusUpdated()
		{
			return SetOrderFast("StatusUpdated");
		}

		/// <summary>
		/// Seek on index "primarykey"
		/// </summary>
		public bool Seek_primarykey(object id)
		{
			// The return value of SetOrderFast is ignored here. If the order can't be set, the
			// seek still runs on whatever order is active.
			SetOrderFast("primarykey");
			return SeekIgnoreNullValues("id", id);
		}

		/// <summary>
		/// Seek on index "PublicId"
		/// </summary>
		public bool Seek_PublicId(object publicid)
		{
			// publicid is typed object, so any value reaches the seek unchecked. A Guid matches
			// the field type.
			SetOrderFast("PublicId");
			return SeekIgnoreNullValues("publicid", publicid);
		}

		/// <summary>
		/// Seek on index "CustomerUpdated"
		/// </summary>
		public bool Seek_CustomerUpdated(SeekString customerid, DateTime? updatedatutc = null)
		{
			// updatedatutc defaults to null. A caller can seek by customer only, or by customer
			// plus timestamp.
			SetOrderFast("CustomerUpdated");
			return SeekIgnoreNullValues("customerid", customerid,
			"updatedatutc", updatedatutc);
		}

		/// <summary>
		/// Seek on index "StatusUpdated"
		/// </summary>
		public bool Seek_StatusUpdated(int status, DateTime? updatedatutc = null)
		{
			// The status comes first in the key. Leaving the timestamp null passes only the status
			// part to the seek.
			SetOrderFast("StatusUpdated");
			return SeekIgnoreNullValues("status", status,
			"updatedatutc", updatedatutc);
		}
	}
}
