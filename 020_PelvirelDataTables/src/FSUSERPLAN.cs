/*
 * Typed wrapper over a table of USERID and a CREATIE timestamp. It has one order, USERID, which
 * can be sought with an optional creation time.
 */
using System;

using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class FSUSERPLAN : DecoratedDbTable, IStronglyTypedDbTable
	{
		public FSUSERPLAN() : base(null) {}
		public FSUSERPLAN(Pelvirel.DbTable decorated) : base(decorated) {}

		public void SetDecorated(Pelvirel.DbTable decorated)
		{
			Set(decorated);
		}

		#region typed field properties

		public string USERID
		{
			get
			{
				return FieldGetC(nameof(USERID));
			}
			set
			{
				FieldPut(nameof(USERID), value);
			}
		}

		public DateTime CREATIE
		{
			get
			{
				// CREATIE reads through FieldGetTS and comes back as DateTime.
				return FieldGetTS(nameof(CREATIE));
			}
			set
			{
				FieldPut(nameof(CREATIE), value);
			}
		}

		#endregion typed field properties

		#region typed FSINO_ indexes

		public bool SetOrderFast_USERID()
		{
			return SetOrderFast(nameof(SetOrderFast_USERID).Substring("SetOrderFast_".Length));
		}

		public bool Seek_USERID(SeekString userid, DateTime? creatie = null)
		{
			SetOrderFast(nameof(Seek_USERID).Substring("Seek_".Length));

			// Sends four entries. If creatie is omitted, it boxes to null after the name
			// "creatie", following the ("userid", value) pair.
			return SeekIgnoreNullValues(new object[] { nameof(userid), userid, nameof(creatie), creatie });
		}

		#endregion typed FSINO_ indexes
	}
}
