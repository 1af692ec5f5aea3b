/*
 * Declares the FSDATABASE table: a 6-wide DEBNR, a 50-wide BEDRIJFSNAAM, a memo, a 200-wide
 * DATABASE string and two DateTime fields, with one ascending index on DEBNR.
 */
namespace ZenviLio {
    using System;
    using Pelvirel.Data.Meta;

  public class FSDATABASE : Pelvirel.Data.Meta.Table {

    public FieldString DEBNR;
    public FieldString BEDRIJFSNAAM;
    public FieldMemo NOTITIE;
    public FieldString DATABASE;
    public FieldDateTime DBCREATED;
    public FieldDateTime DBPURGE;

    public IndexBTree _DEBNR;

    public FSDATABASE() {
      Name = "FSDATABASE";
    }

    public override void InitFields() {
      DEBNR = String("DEBNR", 6);
      BEDRIJFSNAAM = String("BEDRIJFSNAAM", 50);
      NOTITIE = Memo("NOTITIE");
      DATABASE = String("DATABASE", 200);
      // DBCREATED and DBPURGE use DateTime rather than Date, unlike FSAPPS.DEVDATE.
      DBCREATED = DateTime("DBCREATED");
      DBPURGE = DateTime("DBPURGE");
    }

    public override void InitIndexes() {
      _DEBNR = Index("DEBNR", Direction.Ascending).@_(DEBNR);
    }
  }
}
