/*
 * Typed row over a work order group: Id, customer and order codes, WorkOrderId, a remark, four int
 * counts and creation data. Each property reads through a getter that matches its type and writes
 * through FieldPut. Two orders, Id and WorkOrderId, can be selected; each Seek_ method switches to
 * its order before calling SeekIgnoreNullValues with one lower-case key pair.
 */
using System;
using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Tables;

namespace Pelvirel.Data.Tables
{
	public class WorkOrderGroup : DecoratedDbTable, IStronglyTypedDbTable
	{
		public WorkOrderGroup()
			: base(null)
		{
		}

		public WorkOrderGroup(DbTable decorated)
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

		public string CustomerCode
		{
			get { return FieldGetC("CustomerCode"); }
			set { FieldPut("CustomerCode", value); }
		}

		public string OrderNumber
		{
			get { return FieldGetC("OrderNumber"); }
			set { FieldPut("OrderNumber", value); }
		}

		public string WorkOrderId
		{
			get { return FieldGetC("WorkOrderId"); }
			set { FieldPut("WorkOrderId", value); }
		}

		public string Remark
		{
			get { return FieldGetC("Remark"); }
			set { FieldPut("Remark", value); }
		}

		/// <summary>
		/// Colli, Boxes, Stems and Picks are all int values read through FieldGetI.
		/// </summary>
		public int Colli
		{
			get { return FieldGetI("Colli"); }
			set { FieldPut("Colli", value); }
		}

		public int Boxes
		{
			get { return FieldGetI("Boxes"); }
			set { FieldPut("Boxes", value); }
		}

		public int Stems
		{
			get { return FieldGetI("Stems"); }
			set { FieldPut("Stems", value); }
		}

		public int Picks
		{
			get { return FieldGetI("Picks"); }
			set { FieldPut("Picks", value); }
		}

		/// <summary>
		/// Read through FieldGetTS; CreatedByUserId next to it is a plain string.
		/// </summary>
		public System.DateTime CreatedAt
		{
			get { return FieldGetTS("CreatedAt"); }
			set { FieldPut("CreatedAt", value); }
		}

		public string CreatedByUserId
		{
			get { return FieldGetC("CreatedByUserId"); }
			set { FieldPut("CreatedByUserId", value); }
		}



		public bool SetOrderFast_Id()
		{
			return SetOrderFast("Id");
		}

		public bool SetOrderFast_WorkOrderId()
		{
			return SetOrderFast("WorkOrderId");
		}



		/// <summary>
		/// Seeks by the long Id with the pair ("id", id) on the Id order.
		/// </summary>
		public bool Seek_Id(long id)
		{
			((DbTable)this).SetOrderFast("Id");
			return SeekIgnoreNullValues("id", id);
		}

		/// <summary>
		/// WorkOrderId is a string column, so the key comes in as a SeekString on the WorkOrderId
		/// order.
		/// </summary>
		public bool Seek_WorkOrderId(SeekString workorderid)
		{
			((DbTable)this).SetOrderFast("WorkOrderId");
			return SeekIgnoreNullValues("workorderid", workorderid);
		}
	}
}
