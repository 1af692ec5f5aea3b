/*
 * Defines the PICKCART table, keyed by a 64-character ID, with a one-to-many relation to the
 * PICKORDCAR rows whose CART_ID equals that ID. The relation and the indexes use field objects
 * that InitFields assigns.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public partial class PICKCART : Table<PICKCART>
{

  public Relation PICKORDCAR;
  public FieldString ID;
  public FieldInteger ZONE;
  public FieldString PICKER;
  public FieldBoolean FULL;
  public FieldString Locatie;
  public FieldDateTime LocatieTijd;
  public IndexBTree _PICKER;
  public IndexBTree _ID;
  public IndexBTree _LocatieTijd;

  public PICKCART() : base()
  {
    Name = "PICKCART";
  }

  public override Field[] GetPrimaryKey() => [ID];



  public override void InitRelations()
  {
    // Source and target keys pair by position, so ID is matched against CART_ID.
    PICKORDCAR = RelationToMany<PICKORDCAR>("PICKORDCAR", null).WithSourceKeys(ID)
    .WithTargetKeys(a => a.CART_ID);
  }

public override void InitFields()
{
    ID = String("ID", 64);
    ZONE = Integer("ZONE");
    PICKER = String("PICKER", 6);
    FULL = Boolean("FULL");
    Locatie = String("Locatie", 6);
    // Unlike the other fields here, this one passes System.DateTime.MinValue as a second argument.
    LocatieTijd = DateTime("LocatieTijd", System.DateTime.MinValue);
}

public override void InitIndexes()
{
    _PICKER = Index("PICKER")._(PICKER);
    _ID = Index("ID")._(ID);
    _LocatieTijd = Index("LocatieTijd")._(LocatieTijd);


  }

}
