/*
 * Typed wrapper over a DbTable recording actions per user: a user id, an int action code and a
 * creation timestamp, sought through the User order.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class ExterneActies : DecoratedDbTable, IStronglyTypedDbTable
	{
		public ExterneActies() : base(null)
		{
		}
		
		public ExterneActies(DbTable decorated) : base(decorated)
		{
		}
		
		public void SetDecorated(DbTable decorated)
		{
			Set(decorated);
		}
		public string UserID
		{
			get
			{
				return FieldGetC("UserID");
			}
			set
			{
				FieldPut("UserID", value);
			}
		}
		
		public int Actie
		{
			get
			{
				return FieldGetI("Actie");
			}
			set
			{
				FieldPut("Actie", value);
			}
		}
		
		public DateTime Creation
		{
			get
			{
				return FieldGetTS("Creation");
			}
			set
			{
				FieldPut("Creation", value);
			}
		}
		
		public bool SetOrderFast_User()
		{
			return SetOrderFast("User");
		}
		
		/// <summary>
		/// The key order is user id, then action, then creation. actie and creation default to
		/// null, so Seek_User(u) passes both as null, and Seek_User(u, 3) passes only creation as
		/// null.
		/// </summary>
		public bool Seek_User(SeekString userid, int? actie=null, DateTime? creation=null)
		{
			this.SetOrderFast("User");
			return SeekIgnoreNullValues("userid", userid, "actie", actie, "creation", creation);
		}
	} // ExterneActies

} // Pelvirel.Data.Tables
