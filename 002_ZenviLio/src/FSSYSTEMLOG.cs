/*
 * Declares the FSSYSTEMLOG table, keyed by a Long ID that is both the primary key and indexed. It
 * also has DEBNR, VERSIENR, SECTIE, ITEM, WAARDE and EMAIL strings and a CREATIE date.
 */
namespace ZenviLio {
    using System;
    using Pelvirel.Data.Meta;

  public class FSSYSTEMLOG : Pelvirel.Data.Meta.Table {

    public FieldLong ID;
    public FieldString DEBNR;
    public FieldString VERSIENR;
    public FieldDate CREATIE;
    public FieldString SECTIE;
    public FieldString ITEM;
    public FieldString WAARDE;
    public FieldString EMAIL;

    public IndexBTree _ID;
    public IndexBTree _DEBNR;

    public FSSYSTEMLOG() {
      Name = "FSSYSTEMLOG";
    }

    public override Field[] GetPrimaryKey() {
      return new Field[] { ID };
    }

    public override void InitFields() {
      // Unlike in FSQRField, ID here is a plain Long declared not nullable rather than a
      // FieldPrimaryKey. It becomes the key only through GetPrimaryKey, and _ID adds a separate
      // ascending index on it.
      ID = Long("ID", null, 281, nullable: false);
      DEBNR = String("DEBNR", 6);
      VERSIENR = String("VERSIENR", 30);
      CREATIE = Date("CREATIE");
      SECTIE = String("SECTIE", 30);
      ITEM = String("ITEM", 30);
      WAARDE = String("WAARDE", 250);
      EMAIL = String("EMAIL", 256);
    }

    public override void InitIndexes() {
      _ID = Index("ID", Direction.Ascending).@_(ID);
      _DEBNR = Index("DEBNR", Direction.Ascending).@_(DEBNR);
    }
  }
}
