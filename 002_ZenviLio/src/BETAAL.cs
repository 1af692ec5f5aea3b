/*
 * Defines the schema of the BETAAL table: its columns, six to-one relations to other tables and
 * nine B-tree indexes, all built through the base Table helpers. The constructor only names the
 * table and sets its export filter. InitFields creates every field object, and InitRelations and
 * InitIndexes pass those objects on, so they depend on InitFields having run first. Rows are tied
 * to a debtor through DEBNR and to an invoice through FACTNR, and most relations and indexes are
 * keyed on one or both of these.
 */
using System;
using System.Linq;
using Pelvirel.Data;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

namespace ZenviLio
{
  public class BETAAL : Table<BETAAL>
  {
    /// <summary>
    /// These field objects stay null until InitFields assigns them, and the relations and indexes
    /// below read them.
    /// </summary>
    public FieldString DEBNR, FACTNR;
    public FieldDate FACTDAT, BETDAT;
    public FieldString BETCODE;
    public FieldDouble BEDRAG;
    public FieldString VALUTA;
    public FieldBoolean BOEKHOUD;
    public FieldString USERID;
    public FieldString CHECKNR;
    public FieldString TEXT;
    public FieldBoolean VOORBETAAL;
    public FieldDouble VALREAL;
    public FieldDateTime CREATIE;
    public FieldBoolean AFROMING;
    public FieldString SAFEBAG;
    public FieldInteger KENMERK;
    public FieldBoolean HELPDESK;
    public FieldShort WEBBETTYPE;
    public FieldInteger UNIQUEID;
    public FieldDouble IMPORTBEDR;
    public FieldString REGKASPRNT;
    public FieldBoolean UPLOAD;
    public FieldDateTime UPLOADTIME;
    public FieldShort WEBBETID;
    public FieldString TERMINALID;
    public FieldBoolean EMAILSEND;
    public FieldString PrintFactuurNummer;
    public FieldInteger WebPaymentType;
    public FieldDouble SurchargePercentage;
    public FieldDouble SurchargeOpslag;
    public FieldString AfwijkendGrootboekNummer;
    public FieldInteger LinkedId;
    public FieldBoolean PaymentRegistered;
    public FieldGuid TransactionId;

    // Relations
    public Relation Debiteur, BetaalWijze, Valuta, User, OrderKop, HOrderKp;

    // Indexes
    public IndexBTree _DEBFACTDAT;
    public IndexBTree _DEBNR, _FACTNR, _DEB_FACT, _DEBFACBET;
    public IndexBTree _BOEKHOUD, _HELPDESK, _UPLOAD, _UNIQUEID;

    public override void InitRelations()
    {
      // Only source keys are given here and for Valuta, so the target side is whatever the
      // relation builder uses by default.
      Debiteur = RelationToOne<DEBITEUR>("Debiteur").WithSourceKeys(DEBNR);
      // Target keys pair with source keys by position, so BETCODE here matches BETWIJZE.BETCODE.
      BetaalWijze = RelationToOne<BETWIJZE>("BetaalWijze").WithSourceKeys(BETCODE).WithTargetKeys(b => b.BETCODE);
      Valuta = RelationToOne<VALUTA>("Valuta").WithSourceKeys(VALUTA);
      User = RelationToOne<USERS>("User").WithSourceKeys(USERID).WithTargetKeys(u => u.USERID);
      // The order of the composite key matters: FACTNR is matched to o.FACTNR and DEBNR to
      // o.DEBNR, and HOrderKp below uses the same pair on HORDERKP.
      OrderKop = RelationToOne<ORDERKOP>("OrderKop").WithSourceKeys(FACTNR, DEBNR).WithTargetKeys(o => o.FACTNR, o => o.DEBNR);
      HOrderKp = RelationToOne<HORDERKP>("HOrderKp").WithSourceKeys(FACTNR, DEBNR).WithTargetKeys(o => o.FACTNR, o => o.DEBNR);
    }

    public BETAAL()
    {
      Name = "BETAAL";
      // The filter text keeps only invoice numbers found in orderkop or in horder, with horder's
      // regdat compared against the {0} placeholder.
      SetExportDebug(false, 30, "factnr in (select factnr from orderkop union select factnr from horder where regdat >= {0})");
    }
    public override void InitFields()
    {
      DEBNR = String("DEBNR", 6);
      FACTNR = String("FACTNR", 10);
      FACTDAT = Date("FACTDAT");
      BETDAT = Date("BETDAT");
      BETCODE = String("BETCODE", 6);
      // The second argument is the number of decimal places, as the named decimalPlaces arguments
      // further down show; VALREAL keeps 5 rather than 2.
      BEDRAG = Double("BEDRAG", 2);
      VALUTA = String("VALUTA", 6);
      BOEKHOUD = Boolean("BOEKHOUD");
      USERID = String("USERID", 8);
      CHECKNR = String("CHECKNR", 20);
      TEXT = String("TEXT", 100);
      VOORBETAAL = Boolean("VOORBETAAL");
      VALREAL = Double("VALREAL", 5);
      CREATIE = DateTime("CREATIE");
      AFROMING = Boolean("AFROMING");
      SAFEBAG = String("SAFEBAG", 10);
      KENMERK = Integer("KENMERK");
      HELPDESK = Boolean("HELPDESK");
      WEBBETTYPE = Short("WEBBETTYPE");
      UNIQUEID = Integer("UNIQUEID");
      IMPORTBEDR = Double("IMPORTBEDR", 2);
      REGKASPRNT = String("REGKASPRNT", 15);
      UPLOAD = Boolean("UPLOAD");
      UPLOADTIME = DateTime("UPLOADTIME");
      WEBBETID = Short("WEBBETID");
      TERMINALID = String("TERMINALID", 8);
      EMAILSEND = Boolean("EMAILSEND");
      PrintFactuurNummer = String("PrintFactuurNummer", 10);
      WebPaymentType = Integer("WebPaymentType");

      SurchargePercentage = Double("SurchargePercentage", decimalPlaces: 2);
      SurchargeOpslag = Double("SurchargeOpslag", decimalPlaces: 2);

      AfwijkendGrootboekNummer = String("AfwijkendGrootboekNummer", 15);
      LinkedId = Integer("LinkedId");

      PaymentRegistered = Boolean("PaymentRegistered");
      TransactionId = Guid("TransactionId");
    }
    /// <summary>
    /// Adds nothing over the base class, so the key is whatever the base GetPrimaryKey returns.
    /// </summary>
    public override Field[] GetPrimaryKey()
    {
      return base.GetPrimaryKey();
    }
    public override void InitIndexes()
    {
      _DEBFACTDAT = Index("DEBFACTDAT", Direction.Asc, false)._(DEBNR, Direction.Asc)._(FACTDAT, Direction.Asc);
      _DEBNR = Index("DEBNR", Direction.Asc, false)._(DEBNR, Direction.Asc);
      // Keys on the upper-cased invoice number rather than the raw column, so "ab1" and "AB1" get
      // the same key, and a lookup through this index has to use the upper-cased value.
      _FACTNR = Index("FACTNR", Direction.Asc, false)._(r => UPPER(FACTNR[r]), default(DbFieldType), -1, Direction.Asc);
      _DEB_FACT = Index("DEB_FACT", Direction.Asc, false)._(DEBNR, Direction.Asc)._(FACTNR, Direction.Asc);
      // Unlike the other indexes, this one is declared Desc at the index level while each of its
      // three parts is Asc.
      _DEBFACBET = Index("DEBFACBET", Direction.Desc, false)._(DEBNR, Direction.Asc)._(FACTNR, Direction.Asc)._(BETDAT, Direction.Asc);
      // These four indexes each cover a single column, and three of them are Boolean flags.
      _BOEKHOUD = Index("BOEKHOUD", Direction.Asc, false)._(BOEKHOUD, Direction.Asc);
      _HELPDESK = Index("HELPDESK", Direction.Asc, false)._(HELPDESK, Direction.Asc);
      _UPLOAD = Index("UPLOAD", Direction.Asc, false)._(UPLOAD, Direction.Asc);
      _UNIQUEID = Index("UNIQUEID", Direction.Asc, false)._(UNIQUEID, Direction.Asc);
    }
  }
}
