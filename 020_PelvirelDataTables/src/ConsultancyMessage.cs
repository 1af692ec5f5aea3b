using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Fields;
using System;

namespace Pelvirel.Data.Tables
{
	/// <summary>
	/// Typed view over one message of a conversation. Rows are found by id or by conversation.
	/// </summary>
	public class ConsultancyMessage : DecoratedDbTable, IStronglyTypedDbTable
	{
		public ConsultancyMessage() : base() {}
		public ConsultancyMessage(DbTable decorated) : base(decorated) {}

		public void SetDecorated(DbTable decorated)
		{
			base.Set(decorated);
		}
		public Int64 Id 
		{ 
			get => FieldGetLI("Id"); 
			// The Int64 goes through a double, so exactness holds only up to 2^53.
			set => FieldPut("Id", (double)value);
		}
		public Int64 ConversationId 
		{ 
			get => FieldGetLI("ConversationId"); 
			// Same 2^53 limit as Id, and it has to match ConsultancyConversation.Id.
			set => FieldPut("ConversationId", (double)value);
		}
		public int SenderType 
		{ 
			get => FieldGetI("SenderType"); 
			set => FieldPut("SenderType", value);
		}
		public string? SenderUserId 
		{ 
			get => FieldGetC("SenderUserId"); 
			set => FieldPut("SenderUserId", value);
		}
		public string? Text 
		{ 
			get => FieldGetMemo("Text"); 
			set => FieldPut("Text", value);
		}
		public DateTime CreatedAtUtc 
		{ 
			get => FieldGetTS("CreatedAtUtc"); 
			set => FieldPut("CreatedAtUtc", value);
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
		/// Set the current order on the "ConversationId" 
		/// parts: (see also GetOrderFast)
		/// </summary>
		public bool SetOrderFast_ConversationId()
		{
			return SetOrderFast("ConversationId");
		}

		/// <summary>
		/// Seek on index "primarykey"
		/// </summary>
		public bool Seek_primarykey(object id)
		{
			// Leaves the table ordered on primarykey after the call.
			SetOrderFast("primarykey");
			return SeekIgnoreNullValues("id", id);
		}

		/// <summary>
		/// Seek on index "ConversationId"
		/// </summary>
		public bool Seek_ConversationId(Int64 conversationid, object id = null)
		{
			// The id part is optional. Omitting it passes only the conversation id to the seek.
			SetOrderFast("ConversationId");
			return SeekIgnoreNullValues("conversationid", conversationid,
			"id", id);
		}
	}
}
