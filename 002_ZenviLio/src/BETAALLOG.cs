/*
 * Defines the schema of the BETAALLOG table: a subset of BETAAL's columns plus a 30-character TXT
 * column, indexed only on UNIQUEID. Its export filter selects rows by comparing the CREATIE
 * timestamp with the {0} placeholder.
 */
using Pelvirel.Data;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

namespace ZenviLio
{
  public class BETAALLOG : Table
  {
    public FieldString DEBNR, FACTNR;
    public FieldDate FACTDAT, BETDAT;
    public FieldString BETCODE;
    public FieldDouble BEDRAG;
    public FieldString VALUTA;
    public FieldString CHECKNR, TEXT;
    public FieldBoolean VOORBETAAL;
    public FieldDouble VALREAL;
    public FieldDateTime CREATIE;
    public FieldBoolean AFROMING;

    public FieldString SAFEBAG;
    public FieldInteger KENMERK;
    public FieldString USERID;
    public FieldInteger UNIQUEID;

    /// <summary>
    /// TXT is a separate column from the 100-character TEXT and holds at most 30 characters.
    /// </summary>
    public FieldString TXT;

    public IndexBTree _UNIQUEID;

    public BETAALLOG()
    {
      Name = "BETAALLOG";
      SetExportDebug(false, 30, "creatie >= {0}");
    }

    public override void InitFields()
    {
      DEBNR = String("DEBNR", 6);
      FACTNR = String("FACTNR", 10);
      FACTDAT = Date("FACTDAT");
      BETDAT = Date("BETDAT");
      BETCODE = String("BETCODE", 6);
      BEDRAG = Double("BEDRAG", decimalPlaces: 2);
      VALUTA = String("VALUTA", 6);
      USERID = String("USERID", 8);
      CHECKNR = String("CHECKNR", 20);
      TEXT = String("TEXT", 100);
      VOORBETAAL = Boolean("VOORBETAAL");
      VALREAL = Double("VALREAL", decimalPlaces: 5);
      CREATIE = DateTime("CREATIE");
      AFROMING = Boolean("AFROMING");
      SAFEBAG = String("SAFEBAG", 10);
      KENMERK = Integer("KENMERK");
      UNIQUEID = Integer("UNIQUEID");
      TXT = String("TXT", 30);
    }

    public override void InitIndexes()
    {
      // UNIQUEID is the only indexed column, so lookups by debtor or invoice number have no index
      // in this table.
      _UNIQUEID = Index("UNIQUEID", Direction.Asc, false)._(UNIQUEID, Direction.Asc);
    }
  }
}
