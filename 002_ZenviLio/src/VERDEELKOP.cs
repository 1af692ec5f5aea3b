/*
 * Describes the VERDEELKOP table to the Pelvirel metadata layer. The constructor names the table
 * and sets an export filter, InitFields creates its eighteen typed columns, and InitIndexes builds
 * one B-tree index over DEBNR. Both the export filter and the index key trim DEBNR and then
 * left-pad it to six characters, so they compare debtor numbers in the same form.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
public class VERDEELKOP : Table
{
  public FieldString DEBNR;
  public FieldString ORDNR;
  public FieldDate ORDDAT;
  public FieldString ORDNAAM;
  public FieldInteger TRANSOPDR;
  public FieldDateTime LOSDATTIME;
  public FieldInteger TRANSKAR;
  public FieldString TRANSBETID;
  public FieldMemo TRANSOPM;
  public FieldString TRANSPTR;
  public FieldInteger LAADSTATUS;
  public FieldInteger AVALID;
  public FieldMemo OPMERK2;
  public FieldBoolean BEZORGEN;
  public FieldLong WWBEDRAG;
  public FieldString LIJNCOD;
  public FieldDateTime BESTELDAT;
  public FieldString ORDERNAAM;
  //
  public IndexBTree _DEBNR;
  //
  public VERDEELKOP()
  {
    Name = "VERDEELKOP";
    // The filter keeps only rows whose padded DEBNR and ORDNR pair also appears in verdeel with
    // creatie at or above the value substituted for {0}.
    this.SetExportDebug (false, 30, "(padl(trim(debnr),6), ordnr) in (select padl(trim(debnr),6), ordnr from verdeel where creatie >= {0})");
  }
  //
  public override void InitFields()
  {
    DEBNR = String("DEBNR", 6);
    ORDNR = String("ORDNR", 10);
    ORDDAT = Date("ORDDAT");
    // The SQL expression joins the literal 'Naam ' with DEBNR, so a row with DEBNR 123 yields
    // 'Naam 123'.
    ORDNAAM = String("ORDNAAM", 50).WithExportDebug (false, "'Naam ' || DEBNR");
    TRANSOPDR = Integer("TRANSOPDR");
    LOSDATTIME = DateTime("LOSDATTIME");
    TRANSKAR = Integer("TRANSKAR");
    TRANSBETID = String("TRANSBETID", 6);
    TRANSOPM = Memo("TRANSOPM");
    TRANSPTR = String("TRANSPTR", 6);
    LAADSTATUS = Integer("LAADSTATUS");
    AVALID = Integer("AVALID");
    OPMERK2 = Memo("OPMERK2");
    BEZORGEN = Boolean("BEZORGEN");
    WWBEDRAG = Long("WWBEDRAG", 0, 0, null, false);
    LIJNCOD = String("LIJNCOD", 6);
    BESTELDAT = DateTime("BESTELDAT");
    ORDERNAAM = String("ORDERNAAM", 50);
  }
  //
  public override void InitIndexes()
  {
    // The key is the trimmed value left-padded to width 6, so "42" and "  42" both become "    42"
    // and map to the same key. This reads DEBNR, so InitFields must already have run.
    _DEBNR = Index("DEBNR").WithKeys (r => PADL(TRIM(DEBNR[r]), 6));
  }
}
}
