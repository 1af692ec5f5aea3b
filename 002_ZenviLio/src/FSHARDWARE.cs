/*
 * Declares the FSHARDWARE table: a Short HARDLEV and ten string fields with widths from 8
 * (POSTCODE) to 80 (MAIL), with ascending indexes on HARDLEV and HARDKEY.
 */
namespace ZenviLio {
    using System;
    using Pelvirel.Data.Meta;

  public class FSHARDWARE : Pelvirel.Data.Meta.Table {

    /// <summary>
    /// HARDLEV matches the Short type of FSDEBITEUR.HARDLEV, so a value read there can be used with
    /// the _HARDLEV index here.
    /// </summary>
    public FieldShort HARDLEV;
    public FieldString NAAM;
    public FieldString ADRES;
    public FieldString POSTCODE;
    public FieldString PLAATS;
    public FieldString CONTACT;
    public FieldString TELEFOON;
    public FieldString FAX;
    public FieldString MOBIEL;
    public FieldString MAIL;
    public FieldString HARDKEY;

    public IndexBTree _HARDLEV;
    public IndexBTree _HARDKEY;

    public FSHARDWARE() {
      Name = "FSHARDWARE";
    }

    public override void InitFields() {
      HARDLEV = Short("HARDLEV");
      NAAM = String("NAAM", 50);
      ADRES = String("ADRES", 50);
      POSTCODE = String("POSTCODE", 8);
      PLAATS = String("PLAATS", 50);
      CONTACT = String("CONTACT", 30);
      TELEFOON = String("TELEFOON", 20);
      FAX = String("FAX", 20);
      MOBIEL = String("MOBIEL", 20);
      MAIL = String("MAIL", 80);
      HARDKEY = String("HARDKEY", 15);
    }

    /// <summary>
    /// These are two separate single-field indexes rather than one composite index, so each can be
    /// searched on its own.
    /// </summary>
    public override void InitIndexes() {
      _HARDLEV = Index("HARDLEV", Direction.Ascending).@_(HARDLEV);
      _HARDKEY = Index("HARDKEY", Direction.Ascending).@_(HARDKEY);
    }
  }
}
