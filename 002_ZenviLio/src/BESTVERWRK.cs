/*
 * Defines the BESTVERWRK table on the Table base. The constructor sets the table name, and
 * InitFields creates one typed field per column and keeps it in a public member. InitIndexes then
 * builds six B-tree indexes from those members, so it depends on InitFields having assigned them
 * first.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio;

/// <summary>
/// Lijst van verwerkte besteldo's 
/// </summary>
public class BESTVERWRK : Table
{
  public FieldLong VERDEELID;
  public FieldString LEVCOD;
  public FieldInteger STATUS;
  public FieldDateTime VERDEELDAT;
  public FieldLong BESTELID;
  public FieldDateTime VERWERKDAT;
  public FieldInteger TOTVERDEEL;
  public FieldInteger TOTCANCEL;
  public FieldDateTime LEVBONSENT;
  public FieldLong BERICHTID;
  public FieldInteger BERVOLGID;
  public FieldMemo WIJZIGLOG;
  public FieldLong BESTPARTNR, VOORPARTNR, VPARTIJNR;
  public FieldInteger INHKOLVERD;
  public FieldString DEBNR;

  public IndexBTree _LEVCOD, _BESTELID, _VERDEELID, _STATUS,
    _BERICHTID, _OVERTIJD;

  public BESTVERWRK()
  {
    Name = "BESTVERWRK";
  }

  public override void InitFields()
  {
    VERDEELID = Long("VERDEELID");
    LEVCOD = String("LEVCOD", 6);
    STATUS = Integer("STATUS");
    VERDEELDAT = DateTime("VERDEELDAT");
    BESTELID = Long("BESTELID");
    VERWERKDAT = DateTime("VERWERKDAT");
    TOTVERDEEL = Integer("TOTVERDEEL");
    TOTCANCEL = Integer("TOTCANCEL");
    LEVBONSENT = DateTime("LEVBONSENT");
    BERICHTID = Long("BERICHTID");
    BERVOLGID = Integer("BERVOLGID");
    WIJZIGLOG = Memo("WIJZIGLOG");
    BESTPARTNR = Long("BESTPARTNR");
    VOORPARTNR = Long("VOORPARTNR");
    VPARTIJNR = Long("VPARTIJNR");
    INHKOLVERD = Integer("INHKOLVERD");
    DEBNR = String("DEBNR", 6);
  }

  public override void InitIndexes()
  {
    // Records are ordered by LEVCOD and, within the same LEVCOD, by STATUS.
    _LEVCOD = Index("LEVCOD")
      ._(LEVCOD)
      ._(STATUS);
    // The key is a value computed per record by passing BESTELID and 12 to STR, not the field
    // itself. _VERDEELID below is built the same way.
    _BESTELID = Index("BESTELID")
      ._(r => STR(BESTELID[r], 12), default(DbFieldType));
    _VERDEELID = Index("VERDEELID")
      ._(r => STR(VERDEELID[r], 12), default(DbFieldType));
    _STATUS = Index("STATUS")
      ._(STATUS);
    _BERICHTID = Index("BERICHTID")
      ._(BERICHTID)
      ._(BERVOLGID);
    // Groups records by STATUS and, within one status, orders them by VERWERKDAT newest first
    // because of the descending direction.
    _OVERTIJD = Index("OVERTIJD")
      ._(STATUS)
      ._(r => VERWERKDAT[r], default(DbFieldType), -1, Direction.Descending);
  }
}
