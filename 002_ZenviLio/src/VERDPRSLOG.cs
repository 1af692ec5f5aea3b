/*
 * Defines the VERDPRSLOG table of rows tied to a VERDEELID. Each row holds PRIJSVELD and STAP, the
 * double amounts BASISPRIJS, OPSLAGBEDR, OPSLAGPERC and EINDBEDRAG, a VOLGORDE, a CREATED
 * timestamp and further codes. The constructor sets an export filter tied to verdeel. InitIndexes
 * builds a composite index for reading the rows of one VERDEELID in order, and a separate index on
 * PRSLOGID.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Pelvirel.Extensions;

namespace ZenviLio
{
using AbstractTable = Pelvirel.Data.Meta.Table;
public class VERDPRSLOG : AbstractTable
{
  public FieldLong VERDEELID;
  public FieldShort PRIJSVELD;
  public FieldShort STAP;
  public FieldDouble BASISPRIJS;
  public FieldDouble OPSLAGBEDR;
  public FieldDouble OPSLAGPERC;
  public FieldDouble EINDBEDRAG;
  public FieldInteger VOLGORDE;
  public FieldDateTime CREATED;
  public FieldInteger LGKOSTTYPE;
  public FieldLong PRSLOGID;
  public FieldShort OPSLVAN;
  public FieldString OPDEBNR;
  public FieldInteger VETYPE;
  //
  public IndexBTree _VERDEELID;
  public IndexBTree _PRSLOGID;
  public VERDPRSLOG()
  {
    Name = "VERDPRSLOG";
    // Only rows whose VERDEELID belongs to a verdeel row with creatie at or above the value put
    // into {0} pass this filter.
    this.SetExportDebug (false, 30, "VERDEELID in (select VERDEELID from verdeel where creatie >= {0})");
  }
  public override void InitFields()
  {
    VERDEELID = Long("VERDEELID", null, null, null, false);
    PRIJSVELD = Short("PRIJSVELD");
    STAP = Short("STAP");
    BASISPRIJS = Double("BASISPRIJS");
    OPSLAGBEDR = Double("OPSLAGBEDR");
    OPSLAGPERC = Double("OPSLAGPERC");
    EINDBEDRAG = Double("EINDBEDRAG");
    VOLGORDE = Integer("VOLGORDE");
    CREATED = DateTime("CREATED");
    LGKOSTTYPE = Integer("LGKOSTTYPE");
    PRSLOGID = Long("PRSLOGID", null, null, null, false);
    OPSLVAN = Short("OPSLVAN");
    // The width follows GlobalSettings.KlantLengte, the setting also used by VERKGPKPL.VERKCOD,
    // VERKINFO._VERKCOD and VerkoopTarget.VerkopersCode.
    OPDEBNR = String("OPDEBNR", GlobalSettings.KlantLengte);
    VETYPE = Integer("VETYPE");
  }

  public override void InitIndexes()
  {
    // Rows sharing a VERDEELID sort by PRIJSVELD and then VOLGORDE, so a range over one VERDEELID
    // returns them in that order.
    _VERDEELID = Index("VERDEELID").WithKeys (VERDEELID, PRIJSVELD, VOLGORDE);
    _PRSLOGID = Index("PRSLOGID").WithKeys (PRSLOGID);
  }
}
}
