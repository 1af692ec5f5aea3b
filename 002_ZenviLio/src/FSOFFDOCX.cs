/*
 * Declares the FSOFFDOCX table: an Integer DOCXCODE, a 100-wide DOCXTXT and an Integer VOLGORDE,
 * indexed on DOCXCODE.
 */
namespace ZenviLio {
    using System;
    using Pelvirel.Data.Meta;
    public class FSOFFDOCX : Pelvirel.Data.Meta.Table {

    public FieldInteger DOCXCODE;
    public FieldString DOCXTXT;
    public FieldInteger VOLGORDE;

    public IndexBTree _DOCXCODE;

    public FSOFFDOCX() {
      Name = "FSOFFDOCX";
    }

    public override void InitFields() {
      DOCXCODE = Integer("DOCXCODE");
      DOCXTXT = String("DOCXTXT", 100);
      VOLGORDE = Integer("VOLGORDE");
    }

    /// <summary>
    /// VOLGORDE is not indexed here, whereas FSOFFHOOFD does index its own VOLGORDE.
    /// </summary>
    public override void InitIndexes() {
      _DOCXCODE = Index("DOCXCODE", Direction.Ascending).@_(DOCXCODE);
    }
  }
}
