/*
 * Declares the FSOFFHOOFD table: an Integer HOOFDID, a 100-wide TEXTNL, an Integer VOLGORDE and
 * two Boolean flags, with ascending indexes on HOOFDID and VOLGORDE.
 */
namespace ZenviLio {
    using System;
    using Pelvirel.Data.Meta;

  public class FSOFFHOOFD : Pelvirel.Data.Meta.Table {

    public FieldInteger HOOFDID;
    public FieldString TEXTNL;
    public FieldInteger VOLGORDE;
    public FieldBoolean OPTIONEEL;
    public FieldBoolean PROEF;

    public IndexBTree _HOOFDID;
    public IndexBTree _VOLGORDE;

    public FSOFFHOOFD() {
      Name = "FSOFFHOOFD";
    }

    public override void InitFields() {
      HOOFDID = Integer("HOOFDID");
      TEXTNL = String("TEXTNL", 100);
      VOLGORDE = Integer("VOLGORDE");
      OPTIONEEL = Boolean("OPTIONEEL");
      PROEF = Boolean("PROEF");
    }

    /// <summary>
    /// The _VOLGORDE index orders rows by VOLGORDE alone, independent of HOOFDID.
    /// </summary>
    public override void InitIndexes() {
      _HOOFDID = Index("HOOFDID", Direction.Ascending).@_(HOOFDID);
      _VOLGORDE = Index("VOLGORDE", Direction.Ascending).@_(VOLGORDE);
    }
  }
}
