/*
 * Declares the FSASSORT table: a 10-wide ARTNR, a 22-wide LICCODE, a Short AFWIJKING and three
 * Memo fields, with ascending indexes on ARTNR and LICCODE.
 */
namespace ZenviLio {
    using System;
    using Pelvirel.Data.Meta;

  public class FSASSORT : Pelvirel.Data.Meta.Table {

    public FieldString ARTNR;
    public FieldString LICCODE;
    public FieldShort AFWIJKING;
    public FieldMemo FCTTEXTNL;
    public FieldMemo FCTTEXTEN;
    public FieldMemo FCTTEXTDU;

    public IndexBTree _ARTNR;
    public IndexBTree _LICCODE;

    public FSASSORT() {
      Name = "FSASSORT";
    }

    public override void InitFields() {
      ARTNR = String("ARTNR", 10);
      LICCODE = String("LICCODE", 22);
      AFWIJKING = Short("AFWIJKING");
      FCTTEXTNL = Memo("FCTTEXTNL");
      FCTTEXTEN = Memo("FCTTEXTEN");
      FCTTEXTDU = Memo("FCTTEXTDU");
    }

    /// <summary>
    /// Only ARTNR and LICCODE get an index; AFWIJKING and the three memo fields have none.
    /// </summary>
    public override void InitIndexes() {
      _ARTNR = Index("ARTNR", Direction.Ascending).@_(ARTNR);
      _LICCODE = Index("LICCODE", Direction.Ascending).@_(LICCODE);
    }
  }
}
