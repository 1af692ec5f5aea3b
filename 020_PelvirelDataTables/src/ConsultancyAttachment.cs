/*
 * Maps a table of stored attachments onto typed properties, each of which reads or writes one
 * named field through the DecoratedDbTable base, so a record's values come from whatever row the
 * wrapped DbTable is on. Callers either wrap a DbTable in the constructor or attach one later with
 * SetDecorated, then pick an index order and seek on it.
 */
using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Fields;
using System;

namespace Pelvirel.Data.Tables
{
	public class ConsultancyAttachment : DecoratedDbTable, IStronglyTypedDbTable
	{
		public ConsultancyAttachment() : base() {}
		public ConsultancyAttachment(DbTable decorated) : base(decorated) {}

		public void SetDecorated(DbTable decorated)
		{
			base.Set(decorated);
		}
		public Int64 Id 
		{ 
			get => FieldGetLI("Id"); 
			// The Int64 is handed to FieldPut as a double while the getter reads it back with
			// FieldGetLI; MessageId and Length are stored the same way.
			set => FieldPut("Id", (double)value);
		}
		public Int64 MessageId 
		{ 
			get => FieldGetLI("MessageId"); 
			set => FieldPut("MessageId", (double)value);
		}
		public string? FileName 
		{ 
			get => FieldGetC("FileName"); 
			set => FieldPut("FileName", value);
		}
		public string? MediaType 
		{ 
			get => FieldGetC("MediaType"); 
			set => FieldPut("MediaType", value);
		}
		public byte[]? Data 
		{ 
			get => FieldGetB("Data"); 
			set => FieldPut("Data", value);
		}
		public string? DataBase64 
		{ 
			get => FieldGetMemo("DataBase64"); 
			set => FieldPut("DataBase64", value);
		}
		public Int64 Length 
		{ 
			get => FieldGetLI("Length"); 
			set => FieldPut("Length", (double)value);
		}
		public int Width 
		{ 
			get => FieldGetI("Width"); 
			set => FieldPut("Width", value);
		}
		public int Height 
		{ 
			get => FieldGetI("Height"); 
			set => FieldPut("Height", value);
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
		/// Set the current order on the "MessageId" 
		/// parts: (see also GetOrderFast)
		/// </summary>
		public bool SetOrderFast_MessageId()
		{
			return SetOrderFast("MessageId");
		}

		/// <summary>
		/// Seek on index "primarykey"
		/// </summary>
		public bool Seek_primarykey(object id)
		{
			// The order is switched to the primarykey index first so the seek searches that index
			// rather than whatever order the table was left in.
			SetOrderFast("primarykey");
			return SeekIgnoreNullValues("id", id);
		}

		/// <summary>
		/// Seek on index "MessageId"
		/// </summary>
		public bool Seek_MessageId(Int64 messageid, object id = null)
		{
			SetOrderFast("MessageId");
			return SeekIgnoreNullValues("messageid", messageid,
			"id", id);
		}
	}
}
