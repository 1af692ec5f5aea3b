/*
 * Wraps a DbTable row holding user, employee, key and state text fields as string properties, and
 * offers a seek over the compound Key index.
 */
using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Fields;

namespace Pelvirel.Data.Tables
{
	public class Core_UserState : DecoratedDbTable, IStronglyTypedDbTable
	{
		public Core_UserState() : base() {}
		public Core_UserState(DbTable decorated) : base(decorated) {}

		public void SetDecorated(DbTable decorated)
		{
			base.Set(decorated);
		}
		public string? UserId 
		{ 
			get => FieldGetC("UserId"); 
			set => FieldPut("UserId", value);
		}
		public string? EmployeeId 
		{ 
			get => FieldGetC("EmployeeId"); 
			set => FieldPut("EmployeeId", value);
		}
		public string? Key 
		{ 
			get => FieldGetC("Key"); 
			set => FieldPut("Key", value);
		}
		public string? State 
		{ 
			get => FieldGetC("State"); 
			set => FieldPut("State", value);
		}

		/// <summary>
		/// Set the current order on the "Key" 
		/// parts: (see also GetOrderFast)
		/// </summary>
		public bool SetOrderFast_Key()
		{
			return SetOrderFast("Key");
		}

		/// <summary>
		/// Seek on index "Key"
		/// </summary>
		public bool Seek_Key(SeekString userid, SeekString? employeeid = null, SeekString? key = null)
		{
			// The Key index takes up to three parts in the order userid, employeeid, key; the last
			// two default to null and are passed on as null when omitted.
			SetOrderFast("Key");
			return SeekIgnoreNullValues("userid", userid,
			"employeeid", employeeid,
			"key", key);
		}
	}
}
