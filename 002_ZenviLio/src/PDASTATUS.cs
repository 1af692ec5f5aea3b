/*
 * Defines the PDASTATUS table of nine columns: three strings, three booleans, two integers and a
 * modification time. InitIndexes indexes it by USERID and can only do so after InitFields has
 * assigned that field object.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public partial class PDASTATUS : Table
{

  public FieldString USERID;
  public FieldBoolean NFC;
  public FieldBoolean CHARGE;
  public FieldDateTime MODIFIED;
  public FieldBoolean BLEEP;
  public FieldInteger VERSION;
  public FieldString VERKOOPNR;
  public FieldString LASTVERK;
  public FieldInteger BATPERC;
  public IndexBTree _USERID;

  public PDASTATUS() : base()
  {
    Name = "PDASTATUS";
  }


public override void InitFields()
{
    USERID = String("USERID", 8);
    NFC = Boolean("NFC");
    CHARGE = Boolean("CHARGE");
    MODIFIED = DateTime("MODIFIED");
    BLEEP = Boolean("BLEEP");
    VERSION = Integer("VERSION");
    VERKOOPNR = String("VERKOOPNR", 6);
    LASTVERK = String("LASTVERK", 6);
    BATPERC = Integer("BATPERC");
}

public override void InitIndexes()
{
    _USERID = Index("USERID")._(USERID);


  }

}
