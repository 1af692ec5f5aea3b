/*
 * Declares the FSAPPS table for the Pelvirel.Data.Meta layer. It has one public member per field,
 * created in InitFields through the base class's typed helpers, and three single-field ascending
 * B-tree indexes built in InitIndexes. InitIndexes passes in the field objects that InitFields
 * assigned, so InitFields must run first; until then every field member is null. The class holds
 * no data and no logic beyond these declarations.
 */
namespace ZenviLio {
    using System;
    using Pelvirel.Data.Meta;

  public class FSAPPS : Pelvirel.Data.Meta.Table {

    public FieldString DEVVNAAM;
    public FieldString DEVANAAM;
    public FieldString DEVTITEL;
    public FieldString DEVTELNR;
    public FieldString DEVEMAIL;
    public FieldString BEDNAAM;
    public FieldString BEDDUNS;
    public FieldString BEDADRES;
    public FieldString BEDPLAATS;
    public FieldString BEDPROV;
    public FieldString BEDURL;
    public FieldString BEDTELNR;
    public FieldString APPNAAM;
    public FieldString WSHOP2URL;
    public FieldString DEMOUSER;
    public FieldString DEMOPASS;
    public FieldString TESTUSER;
    public FieldString TESTPASS;
    public FieldString DEBNR;
    public FieldBoolean SHOPINSHOP;
    /// <summary>
    /// KEY is an Integer field and backs the _KEY index; this class does not override
    /// GetPrimaryKey, unlike FSDebKaartAutorisatie or FSSYSTEMLOG.
    /// </summary>
    public FieldInteger KEY;
    public FieldString BEDPC;
    public FieldString APPLEID;
    public FieldString GOOGLEID;
    public FieldString APPLEPASS;
    public FieldString GOOGLEPASS;
    public FieldMemo OPMERKING;
    public FieldDate DEVDATE;
    public FieldBoolean TFA;
    public FieldString UDID;
    public FieldString PRIVPOLURL;
    public FieldString EMAILADR;
    public FieldString EMAILPASS;
    public FieldInteger USEAPP;
    public FieldInteger EMAILSRC;

    public IndexBTree _KEY;
    public IndexBTree _GOOGLEID;
    public IndexBTree _APPLEID;

    public FSAPPS() {
      Name = "FSAPPS";
    }

    public override void InitFields() {
      // String fields take a name and a width. Here the name always equals the member name, and
      // the widths run from 6 (DEBNR) to 240 (PRIVPOLURL).
      DEVVNAAM = String("DEVVNAAM", 20);
      DEVANAAM = String("DEVANAAM", 40);
      DEVTITEL = String("DEVTITEL", 25);
      DEVTELNR = String("DEVTELNR", 20);
      DEVEMAIL = String("DEVEMAIL", 40);
      BEDNAAM = String("BEDNAAM", 60);
      BEDDUNS = String("BEDDUNS", 12);
      BEDADRES = String("BEDADRES", 30);
      BEDPLAATS = String("BEDPLAATS", 20);
      BEDPROV = String("BEDPROV", 20);
      BEDURL = String("BEDURL", 80);
      BEDTELNR = String("BEDTELNR", 20);
      APPNAAM = String("APPNAAM", 30);
      WSHOP2URL = String("WSHOP2URL", 80);
      DEMOUSER = String("DEMOUSER", 10);
      DEMOPASS = String("DEMOPASS", 10);
      TESTUSER = String("TESTUSER", 10);
      TESTPASS = String("TESTPASS", 10);
      DEBNR = String("DEBNR", 6);
      SHOPINSHOP = Boolean("SHOPINSHOP");
      KEY = Integer("KEY");
      BEDPC = String("BEDPC", 10);
      APPLEID = String("APPLEID", 40);
      GOOGLEID = String("GOOGLEID", 40);
      APPLEPASS = String("APPLEPASS", 20);
      GOOGLEPASS = String("GOOGLEPASS", 20);
      // Memo, Boolean, Integer and Date fields take only a name and no width.
      OPMERKING = Memo("OPMERKING");
      DEVDATE = Date("DEVDATE");
      TFA = Boolean("TFA");
      UDID = String("UDID", 45);
      PRIVPOLURL = String("PRIVPOLURL", 240);
      EMAILADR = String("EMAILADR", 40);
      EMAILPASS = String("EMAILPASS", 40);
      USEAPP = Integer("USEAPP");
      EMAILSRC = Integer("EMAILSRC");
    }

    public override void InitIndexes() {
      // Each index is named after the one field it covers. _GOOGLEID and _APPLEID order by 40-wide
      // strings, while _KEY orders by the Integer KEY.
      _KEY = Index("KEY", Direction.Ascending).@_(KEY);
      _GOOGLEID = Index("GOOGLEID", Direction.Ascending).@_(GOOGLEID);
      _APPLEID = Index("APPLEID", Direction.Ascending).@_(APPLEID);
    }
  }
}
