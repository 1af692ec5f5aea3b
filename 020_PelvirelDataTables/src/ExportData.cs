/*
 * Typed wrapper over a DbTable of export records: a numeric ID, an export timestamp and user, a
 * match timestamp and user, and a CrPostId number.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class ExportData : DecoratedDbTable, IStronglyTypedDbTable
	{
		public ExportData() : base(null)
		{
		}
		
		public ExportData(DbTable decorated) : base(decorated)
		{
		}
		
		public void SetDecorated(DbTable decorated)
		{
			Set(decorated);
		}
		public long ID
		{
			get
			{
				return FieldGetLI("ID");
			}
			set
			{
				FieldPut("ID", value);
			}
		}
		
		public DateTime ExportDateTime
		{
			get
			{
				return FieldGetTS("ExportDateTime");
			}
			set
			{
				FieldPut("ExportDateTime", value);
			}
		}
		
		public string UserId
		{
			get
			{
				return FieldGetC("UserId");
			}
			set
			{
				FieldPut("UserId", value);
			}
		}
		
		public DateTime Match
		{
			get
			{
				return FieldGetTS("Match");
			}
			set
			{
				FieldPut("Match", value);
			}
		}
		
		public string MatchUser
		{
			get
			{
				return FieldGetC("MatchUser");
			}
			set
			{
				FieldPut("MatchUser", value);
			}
		}
		
		public long CrPostId
		{
			get
			{
				return FieldGetLI("CrPostId");
			}
			set
			{
				FieldPut("CrPostId", value);
			}
		}
		
		/// <summary>
		/// Selects the order named ExportTime, which is not a column name in this class;
		/// Seek_ExportTime takes its key as ID and then ExportDateTime.
		/// </summary>
		public bool SetOrderFast_ExportTime()
		{
			return SetOrderFast("ExportTime");
		}
		
		/// <summary>
		/// exportdatetime defaults to null, so a call with only an id, such as Seek_ExportTime(5),
		/// passes a null second value to SeekIgnoreNullValues.
		/// </summary>
		public bool Seek_ExportTime(long id, DateTime? exportdatetime=null)
		{
			this.SetOrderFast("ExportTime");
			return SeekIgnoreNullValues("id", id, "exportdatetime", exportdatetime);
		}
	} // ExportData

} // Pelvirel.Data.Tables
