/*
 * Describes the PARTTRAN table to the Pelvirel data layer. The constructor sets its name and an
 * export filter, InitFields creates the eleven column objects, and InitIndexes builds two B-tree
 * indexes from those objects, so InitIndexes relies on InitFields having run first.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public partial class PARTTRAN : Table
{

  public FieldString VOORCOD;
  public FieldString VERKCOD;
  public FieldDate DATUM;
  public FieldString TIJD;
  public FieldLong VPARTIJNR;
  public FieldString ARTTXT;
  public FieldDate INKDAT;
  public FieldDouble PRIJS_1;
  public FieldDouble PRIJS_2;
  public FieldInteger AANTAL_1;
  public FieldInteger AANTAL_2;
  public IndexBTree _VOORCOD;
  public IndexBTree _VPARTIJNR;

  public PARTTRAN() : base()
  {
    Name = "PARTTRAN";

    // The filter text limits rows to VPARTIJNR values found by the subquery over another table.
    SetExportDebug(false, 30, "vpartijnr in (select vpartijnr from _hpartij_vpartijnrs)");
  }


public override void InitFields()
{
    VOORCOD = String("VOORCOD", 6);
    VERKCOD = String("VERKCOD", 6);
    DATUM = Date("DATUM");
    TIJD = String("TIJD", 8);
    VPARTIJNR = Long("VPARTIJNR", null);
    ARTTXT = String("ARTTXT", 50);
    INKDAT = Date("INKDAT");
    PRIJS_1 = Double("PRIJS_1", 2);
    PRIJS_2 = Double("PRIJS_2", 2);
    AANTAL_1 = Integer("AANTAL_1");
    AANTAL_2 = Integer("AANTAL_2");
}

public override void InitIndexes()
{
    // This is a composite key: entries sort by VOORCOD, then by DATUM within equal codes.
    _VOORCOD = Index("VOORCOD")._(r => VOORCOD[r])._(r => DATUM[r]);
    _VPARTIJNR = Index("VPARTIJNR")._(VPARTIJNR);


  }

}
