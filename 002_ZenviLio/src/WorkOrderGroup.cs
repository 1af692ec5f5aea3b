/*
 * Describes the WorkOrderGroup table for the Pelvirel metadata layer: its columns, primary key,
 * two ascending B-tree indexes and a to-one relation to ORDERKOP. InitFields creates the field
 * objects that InitRelations, GetPrimaryKey and InitIndexes then pass along, so those three only
 * work after InitFields has run, because until then the fields are null.
 */
namespace ZenviLio
{
	public class WorkOrderGroup : Pelvirel.Data.Meta.Table<WorkOrderGroup>
	{
		public Pelvirel.Data.Meta.FieldLong Id;
		public Pelvirel.Data.Meta.FieldString CustomerCode;
		public Pelvirel.Data.Meta.FieldString OrderNumber;
		public Pelvirel.Data.Meta.FieldString WorkOrderId;
		public Pelvirel.Data.Meta.FieldString Remark;
		public Pelvirel.Data.Meta.FieldInteger Colli;
		public Pelvirel.Data.Meta.FieldInteger Boxes;
		public Pelvirel.Data.Meta.FieldInteger Stems;
		public Pelvirel.Data.Meta.FieldInteger Picks;
		public Pelvirel.Data.Meta.FieldDateTime CreatedAt;
		public Pelvirel.Data.Meta.FieldString CreatedByUserId;
		public Pelvirel.Data.Meta.Relation Order;
		public Pelvirel.Data.Meta.IndexBTree _Id;
		public Pelvirel.Data.Meta.IndexBTree _WorkOrderId;

		public WorkOrderGroup()
		{
			Name = "WorkOrderGroup";
			SetExportDebug(false, 7, "createdat >= {0}");
		}

		public override void InitRelations()
		{
			// CustomerCode and OrderNumber are paired by position with DEBNR and ORDNR, so the two
			// key lists must keep the same order and count.
			Order = RelationToOne<ZenviLio.ORDERKOP>()
				.WithSourceKeys(CustomerCode, OrderNumber)
				.WithTargetKeys(a => a.DEBNR, a => a.ORDNR)
			;
		}

		public override Pelvirel.Data.Meta.Field[] GetPrimaryKey()
		{
			return new Pelvirel.Data.Meta.Field[]
			{ Id };
		}

		public override void InitFields()
		{
			Id = Long("Id", valueLength: 380);
			// CustomerCode is declared with the same length of 6 as DEBNR in XOORDDATLOG.
			CustomerCode = String("CustomerCode", length: 6);
			OrderNumber = String("OrderNumber", length: 10);
			WorkOrderId = String("WorkOrderId", length: 10);
			Remark = String("Remark", length: 1000);
			Colli = Integer("Colli");
			Boxes = Integer("Boxes");
			Stems = Integer("Stems");
			Picks = Integer("Picks");
			CreatedAt = DateTime("CreatedAt");
			CreatedByUserId = String("CreatedByUserId", length: 8);
		}

		public override void InitIndexes()
		{
			// Id is the primary key and also gets its own ascending index here.
			_Id = Index("Id", Pelvirel.Data.Meta.Direction.Ascending).@_(Id);
			_WorkOrderId = Index("WorkOrderId", Pelvirel.Data.Meta.Direction.Ascending).@_(WorkOrderId);
		}
	}
}
