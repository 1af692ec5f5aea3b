/*
 * Typed row over Id, UserId, LocalJobAgentId and Description. Seeks go through an order named
 * "primarykey" or one named UserId, and each seek switches to its order itself.
 */
using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Tables;

namespace Pelvirel.Data.Tables
{
	public class WorkSpace : DecoratedDbTable, IStronglyTypedDbTable
	{
		public WorkSpace()
			: base(null)
		{
		}

		public WorkSpace(DbTable decorated)
			: base(decorated)
		{
		}


		public void SetDecorated(DbTable decorated)
		{
			Set(decorated);
		}

		public long Id
		{
			get { return FieldGetLI("Id"); }
			set { FieldPut("Id", value); }
		}

		public string UserId
		{
			get { return FieldGetC("UserId"); }
			set { FieldPut("UserId", value); }
		}

		public string LocalJobAgentId
		{
			get { return FieldGetC("LocalJobAgentId"); }
			set { FieldPut("LocalJobAgentId", value); }
		}

		public string Description
		{
			get { return FieldGetC("Description"); }
			set { FieldPut("Description", value); }
		}



		/// <summary>
		/// The order name "primarykey" does not match any column name in this class.
		/// </summary>
		public bool SetOrderFast_primarykey()
		{
			return SetOrderFast("primarykey");
		}

		public bool SetOrderFast_UserId()
		{
			return SetOrderFast("UserId");
		}



		/// <summary>
		/// Takes the key as object rather than long and passes it as the "id" value on the
		/// "primarykey" order.
		/// </summary>
		public bool Seek_primarykey(object id)
		{
			((DbTable)this).SetOrderFast("primarykey");
			return SeekIgnoreNullValues("id", id);
		}

		public bool Seek_UserId(SeekString userid)
		{
			((DbTable)this).SetOrderFast("UserId");
			return SeekIgnoreNullValues("userid", userid);
		}
	}
}
