/*
 * Exposes each named field of a run record as a typed property that reads or writes the current
 * row of the wrapped DbTable, with long text fields read through FieldGetMemo and timestamps
 * through FieldGetTS. The wrapped table comes from the constructor or a later SetDecorated call.
 * Each Seek method first sets the matching index order and then seeks on the given key values in
 * index order.
 */
using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Fields;
using System;

namespace Pelvirel.Data.Tables
{
	public class ConsultancyKaiRun : DecoratedDbTable, IStronglyTypedDbTable
	{
		public ConsultancyKaiRun() : base() {}
		public ConsultancyKaiRun(DbTable decorated) : base(decorated) {}

		public void SetDecorated(DbTable decorated)
		{
			base.Set(decorated);
		}
		public Int64 Id 
		{ 
			get => FieldGetLI("Id"); 
			// The Id is written as a double and read back with FieldGetLI; ConversationId follows
			// the same pattern.
			set => FieldPut("Id", (double)value);
		}
		public Int64 ConversationId 
		{ 
			get => FieldGetLI("ConversationId"); 
			set => FieldPut("ConversationId", (double)value);
		}
		public int Status 
		{ 
			get => FieldGetI("Status"); 
			set => FieldPut("Status", value);
		}
		public string? RequestedByUserId 
		{ 
			get => FieldGetC("RequestedByUserId"); 
			set => FieldPut("RequestedByUserId", value);
		}
		public string? InternalInstruction 
		{ 
			// Memo getters are used for the instruction, state, pending-calls, analysis, draft and
			// error fields, while RequestedByUserId and LeaseTokenHash use FieldGetC.
			get => FieldGetMemo("InternalInstruction"); 
			set => FieldPut("InternalInstruction", value);
		}
		public string? PendingSupportInstruction 
		{ 
			get => FieldGetMemo("PendingSupportInstruction"); 
			set => FieldPut("PendingSupportInstruction", value);
		}
		public string? StateBlob 
		{ 
			get => FieldGetMemo("StateBlob"); 
			set => FieldPut("StateBlob", value);
		}
		public string? PendingCallsJson 
		{ 
			get => FieldGetMemo("PendingCallsJson"); 
			set => FieldPut("PendingCallsJson", value);
		}
		public string? SupportAnalysis 
		{ 
			get => FieldGetMemo("SupportAnalysis"); 
			set => FieldPut("SupportAnalysis", value);
		}
		public string? DraftText 
		{ 
			get => FieldGetMemo("DraftText"); 
			set => FieldPut("DraftText", value);
		}
		public string? ErrorText 
		{ 
			get => FieldGetMemo("ErrorText"); 
			set => FieldPut("ErrorText", value);
		}
		public int ResumeStatus 
		{ 
			get => FieldGetI("ResumeStatus"); 
			set => FieldPut("ResumeStatus", value);
		}
		public string? LeaseTokenHash 
		{ 
			get => FieldGetC("LeaseTokenHash"); 
			set => FieldPut("LeaseTokenHash", value);
		}
		public DateTime LeaseUntilUtc 
		{ 
			get => FieldGetTS("LeaseUntilUtc"); 
			set => FieldPut("LeaseUntilUtc", value);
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
		/// Set the current order on the "ConversationId" 
		/// parts: (see also GetOrderFast)
		/// </summary>
		public bool SetOrderFast_ConversationId()
		{
			return SetOrderFast("ConversationId");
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
			SetOrderFast("primarykey");
			return SeekIgnoreNullValues("id", id);
		}

		/// <summary>
		/// Seek on index "ConversationId"
		/// </summary>
		public bool Seek_ConversationId(Int64 conversationid, object id = null)
		{
			// Id defaults to null, which is passed on as the second key value after
			// conversationid; the key names given to SeekIgnoreNullValues are lower-case forms of
			// the field names.
			SetOrderFast("ConversationId");
			return SeekIgnoreNullValues("conversationid", conversationid,
			"id", id);
		}

		/// <summary>
		/// Seek on index "StatusUpdated"
		/// </summary>
		public bool Seek_StatusUpdated(int status, DateTime? updatedatutc = null)
		{
			// Status is the leading key part and updatedatutc the optional second, so a call may
			// give just a status or a status with a timestamp.
			SetOrderFast("StatusUpdated");
			return SeekIgnoreNullValues("status", status,
			"updatedatutc", updatedatutc);
		}
	}
}
