/*
 * Defines PICKORDCAR, a link table whose primary key is the pair CART_ID and ORDER_ID. Each row
 * ties one PICKCART to one PICKORDER through two to-one relations.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public partial class PICKORDCAR : Table<PICKORDCAR>
{

  public Relation Pickorder;
  public Relation PickCart;
  public FieldString CART_ID;
  public FieldLong ORDER_ID;
  public IndexBTree _ORDER;

  public PICKORDCAR() : base()
  {
    Name = "PICKORDCAR";
  }

  public override Field[] GetPrimaryKey() => [CART_ID, ORDER_ID];



  public override void InitRelations()
  {
    // ORDER_ID is matched against PICKORDER.PICKID.
    Pickorder = RelationToOne<PICKORDER>("Pickorder", null).WithSourceKeys(ORDER_ID)
    .WithTargetKeys(a => a.PICKID);

    PickCart = RelationToOne<PICKCART>("PickCart", null).WithSourceKeys(CART_ID)
    .WithTargetKeys(a => a.ID);
  }

public override void InitFields()
{
    // The length of 64 matches PICKCART.ID, so any cart ID fits here.
    CART_ID = String("CART_ID", 64);
    ORDER_ID = Long("ORDER_ID", null);
}

public override void InitIndexes()
{
    _ORDER = Index("ORDER")._(ORDER_ID);


  }

}
