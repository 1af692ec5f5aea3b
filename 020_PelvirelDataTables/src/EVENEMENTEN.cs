/*
 * Typed wrapper over a DbTable for rows with a short event code, a text, and a from date and a to
 * date. Properties read and write their columns by name, and EVENTCODE is the only order this
 * class selects for seeking.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class EVENEMENTEN : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Builds an unbound wrapper by passing null to the base; SetDecorated attaches the table
		/// afterwards.
		/// </summary>
		public EVENEMENTEN() : base(null)
		{
		}
		
		public EVENEMENTEN(DbTable decorated) : base(decorated)
		{
		}
		
		public void SetDecorated(DbTable decorated)
		{
			Set(decorated);
		}
		public short EVENTCODE
		{
			get
			{
				return FieldGetSI("EVENTCODE");
			}
			set
			{
				FieldPut("EVENTCODE", value);
			}
		}
		
		public string EVENTTXT
		{
			get
			{
				return FieldGetC("EVENTTXT");
			}
			set
			{
				FieldPut("EVENTTXT", value);
			}
		}
		
		public DateTime FROMDATE
		{
			get
			{
				return FieldGetD("FROMDATE");
			}
			set
			{
				FieldPut("FROMDATE", value);
			}
		}
		
		public DateTime TODATE
		{
			get
			{
				return FieldGetD("TODATE");
			}
			set
			{
				FieldPut("TODATE", value);
			}
		}
		
		public bool SetOrderFast_EVENTCODE()
		{
			return SetOrderFast("EVENTCODE");
		}
		
		public bool Seek_EVENTCODE(short eventcode)
		{
			this.SetOrderFast("EVENTCODE");
			return SeekIgnoreNullValues("eventcode", eventcode);
		}
	} // EVENEMENTEN

} // Pelvirel.Data.Tables
