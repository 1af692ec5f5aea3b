/*
 * Defines the PICKORDER table, keyed by PICKID, and its links: one DEBITEUR through DEBNR, many
 * ORDERREG rows through DEBNR together with ORDNR, and many PICKORDCAR rows whose ORDER_ID equals
 * PICKID. The relations and indexes read field objects that InitFields assigns.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public partial class PICKORDER : Table<PICKORDER>
{

  public Relation Debiteur;
  public Relation OrderRegels;
  public Relation PickOrdCar;
  public FieldLong PICKID;
  public FieldString DEBNR;
  public FieldInteger STATUS;
  public FieldDateTime CREATED;
  public FieldDateTime MODIFIED;
  public FieldString CART;
  public FieldInteger ZONE;
  public FieldString ORDNR;
  public FieldString OPMERKING;
  public FieldString INFO;
  public FieldInteger NIVEAU;
  public FieldInteger ORDER;
  public FieldDateTime AKKOORD;
  public IndexBTree _PICKID;
  public IndexBTree _STATUS;
  public IndexBTree _CREATED;
  public IndexBTree _MODIFIED;

  public PICKORDER() : base()
  {
    Name = "PICKORDER";

    // The CREATED filter keeps a {0} placeholder where a fixed bound would otherwise go.
    SetExportDebug(false, 30, "created >= {0}");
  }

  public override Field[] GetPrimaryKey() => [PICKID];



  public override void InitRelations()
  {
    Debiteur = RelationToOne<DEBITEUR>("Debiteur", null).WithSourceKeys(DEBNR)
    .WithTargetKeys(a => a.DEBNR);

    // Both keys must match by position. A row with the same ORDNR but a different DEBNR is not
    // included.
    OrderRegels = RelationToMany<ORDERREG>("OrderRegels", null).WithSourceKeys(DEBNR, ORDNR)
    .WithTargetKeys(a => a.DEBNR, a => a.ORDNR);

    PickOrdCar = RelationToMany<PICKORDCAR>("PickOrdCar", null).WithSourceKeys(PICKID)
    .WithTargetKeys(a => a.ORDER_ID);
  }

public override void InitFields()
{
    PICKID = Long("PICKID", null);
    DEBNR = String("DEBNR", 6);
    STATUS = Integer("STATUS");
    CREATED = DateTime("CREATED");
    MODIFIED = DateTime("MODIFIED");
    // CART has the same 64-character length as PICKCART.ID, but no relation is declared on it
    // here.
    CART = String("CART", 64);
    ZONE = Integer("ZONE");
    ORDNR = String("ORDNR", 10);
    OPMERKING = String("OPMERKING", 256);
    INFO = String("INFO", 50);
    NIVEAU = Integer("NIVEAU");
    ORDER = Integer("ORDER");
    AKKOORD = DateTime("AKKOORD");
}

public override void InitIndexes()
{
    _PICKID = Index("PICKID")._(PICKID);
    // The index sorts by STATUS, then CREATED, so rows with one status come out in creation order.
    _STATUS = Index("STATUS")._(STATUS)._(CREATED);
    _CREATED = Index("CREATED")._(CREATED);
    _MODIFIED = Index("MODIFIED")._(MODIFIED);


  }

}
