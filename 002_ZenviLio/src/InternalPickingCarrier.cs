/*
 * Maps the InternalPickingCarrier table. InitFields builds a primary-key Id, a packaging id, a
 * work-order id, an integer Status and a long TrolleyId. InitRelations links PackagingId to
 * FUST.FUSTCOD, and links Id to the InternalPickingCarrierContent rows whose CarrierId equals it.
 * InitRelations reads the handles InitFields sets, so InitFields must run first.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;


namespace ZenviLio
{
	public class InternalPickingCarrier : Table<InternalPickingCarrier>
	{
		/// <summary>
		/// Public constants that set the lengths of PackagingId (6) and WorkOrderId (10) in
		/// InitFields.
		/// </summary>
		public const int FUSTCODLENGTH = 6;
		public const int FACTNRLENGTH = 10;
		
		public Relation Packaging; // pdm.dmrel_x_1
		public Relation Contents; // pdm.dmrel_x_2
		
		//    1 115 c00 000
		public FieldPrimaryKey Id;
		
		//    1 115 c00 000
		public FieldString PackagingId;
		
		//    1 115 c00 000
		public FieldString WorkOrderId;
		
		//    1 115 c00 000
		public FieldInteger Status;
		
		//    1 115 c00 000
		public FieldLong TrolleyId;
		
		public InternalPickingCarrier() : base()
		{
			this.Name = "InternalPickingCarrier";
		}

		public override void InitRelations()
		{
			#pragma warning disable 162
			Packaging = RelationToOne<FUST>(
				alias: "Packaging",
				name: null).
				WithSourceKeys(
					PackagingId
				).
				WithTargetKeys(
					i => i.FUSTCOD
				);
			
			Contents = RelationToMany<InternalPickingCarrierContent>(
				alias: "Contents",
				name: null).
				WithSourceKeys(
					Id
				).
				WithTargetKeys(
					i => i.CarrierId
				);
			#pragma warning restore 162
		}
		
		public override void InitFields()
		{
			this.Id = this.PrimaryKeyAndIndex("Id");
			this.PackagingId = this.String("PackagingId", length: FUSTCODLENGTH);
			this.WorkOrderId = this.String("WorkOrderId", length: FACTNRLENGTH);
			this.Status = this.Integer("Status");
			this.TrolleyId = this.Long("TrolleyId");
		}
	}
}
