/*
 * Defines the schema of the BETAALIN table: its columns and five B-tree indexes. Many columns
 * share names and sizes with BETAAL, but it declares no relations and derives from the non-generic
 * Table. The only non-plain indexes are the two computed ones on FACTNR and DEBNR.
 */
using Pelvirel.Data;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

namespace ZenviLio
{
  public class BETAALIN : Table
  {
    public FieldString DEBNR, FACTNR;

    public FieldDate BETDAT;

    public FieldDouble BEDRAG;

    public FieldString BETCOD, LIJNCODE, VALUTA;

    public FieldBoolean LFACT;

    public FieldString USERID, CHECKNR, TEXT;

    public FieldBoolean VOORBETAAL, AFROMING;

    public FieldDouble VALREAL;

    public FieldString UNITCOD, SAFEBAG;

    public FieldBoolean GEPRINT;

    public FieldDouble FACTBEDR;

    public FieldDate FACTDAT;

    public FieldInteger KENMERK;

    public FieldBoolean SALDOREGEL;

    public FieldInteger UNIQUEID;

    public FieldString REGKASPRNT;

    public FieldString GewijzigdDoorVerkCod;

    public FieldDateTime GewijzigdOp;

    public FieldString AfwijkendGrootboekNummer;
    public FieldString TerminalId;
    public FieldInteger WebPaymentType;
    public FieldBoolean PaymentRegistered;
    public FieldGuid TransactionId;

    public IndexBTree _FACTNR, _LIJNCODE, _DEBNR, _DEB_FACT, _UNIQUEID;

    public BETAALIN()
    {
      Name = "BETAALIN";
      // The export filter compares betdat with the {0} placeholder.
      SetExportDebug(false, 30, "betdat >= {0}");
    }

    public override void InitFields()
    {
      DEBNR = String("DEBNR", 6);
      FACTNR = String("FACTNR", 10);
      BETDAT = Date("BETDAT");
      BEDRAG = Double("BEDRAG", 2);
      BETCOD = String("BETCOD", 6);
      LIJNCODE = String("LIJNCODE", 5);
      VALUTA = String("VALUTA", 6);
      LFACT = Boolean("LFACT");
      USERID = String("USERID", 8);
      CHECKNR = String("CHECKNR", 20);
      TEXT = String("TEXT", 100);
      VOORBETAAL = Boolean("VOORBETAAL");
      AFROMING = Boolean("AFROMING");
      // VALREAL keeps five decimals, while the amount columns BEDRAG and FACTBEDR keep two.
      VALREAL = Double("VALREAL", decimalPlaces: 5);
      UNITCOD = String("UNITCOD", 6);
      SAFEBAG = String("SAFEBAG", 10);
      GEPRINT = Boolean("GEPRINT");
      FACTBEDR = Double("FACTBEDR", decimalPlaces: 2);
      FACTDAT = Date("FACTDAT");
      KENMERK = Integer("KENMERK");
      SALDOREGEL = Boolean("SALDOREGEL");
      UNIQUEID = Integer("UNIQUEID");
      REGKASPRNT = String("REGKASPRNT", 15);
      GewijzigdDoorVerkCod = String("GewijzigdDoorVerkCod", 6);
      GewijzigdOp = DateTime("GewijzigdOp");
      AfwijkendGrootboekNummer = String("AfwijkendGrootboekNummer", 15);
      // Some names are spelled differently from their BETAAL counterparts: TerminalId rather than
      // TERMINALID, and BETCOD rather than BETCODE.
      TerminalId = String("TerminalId", 8);
      WebPaymentType = Integer("WebPaymentType");
      PaymentRegistered = Boolean("PaymentRegistered");
      TransactionId = Guid("TransactionId");
    }

    public override void InitIndexes()
    {
      _FACTNR = Index("FACTNR", Direction.Asc, false)._(r => UPPER(FACTNR[r]), default(DbFieldType), -1, Direction.Asc);
      _LIJNCODE = Index("LIJNCODE", Direction.Asc, false)._(LIJNCODE, Direction.Asc);
      // Trims DEBNR and then left-pads it to six characters. For example, " 42" and "42 " both
      // trim to "42" and get the same key. A lookup through this index has to apply the same
      // PADL(TRIM(...), 6) form.
      _DEBNR = Index("DEBNR", Direction.Asc, false)._(r => PADL(TRIM(DEBNR[r]), 6), default(DbFieldType), -1, Direction.Asc);
      // This composite index uses the raw DEBNR, not the padded form above, so the two indexes can
      // order the same values differently.
      _DEB_FACT = Index("DEB_FACT", Direction.Asc, false)._(DEBNR, Direction.Asc)._(FACTNR, Direction.Asc);
      _UNIQUEID = Index("UNIQUEID", Direction.Asc, false)._(UNIQUEID, Direction.Asc);
    }
  }
}
