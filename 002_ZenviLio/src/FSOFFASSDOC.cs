/*
 * Declares the FSOFFASSDOC table, whose rows carry a 10-wide ASSORT and two Integer codes, HOOFDID
 * and DOCXCODE. These match the types of the indexed keys in FSOFFHOOFD and FSOFFDOCX.
 */
namespace ZenviLio {
    using System;
    using Pelvirel.Data.Meta;

  public class FSOFFASSDOC : Pelvirel.Data.Meta.Table {

    public FieldString ASSORT;
    public FieldInteger HOOFDID;
    public FieldInteger DOCXCODE;

    public IndexBTree _ASSORT;
    public IndexBTree _HOOFDID;

    public FSOFFASSDOC() {
      Name = "FSOFFASSDOC";
    }

    public override void InitFields() {
      ASSORT = String("ASSORT", 10);
      HOOFDID = Integer("HOOFDID");
      DOCXCODE = Integer("DOCXCODE");
    }

    /// <summary>
    /// ASSORT and HOOFDID each get an index, but DOCXCODE does not.
    /// </summary>
    public override void InitIndexes() {
      _ASSORT = Index("ASSORT", Direction.Ascending).@_(ASSORT);
      _HOOFDID = Index("HOOFDID", Direction.Ascending).@_(HOOFDID);
    }
  }
}
