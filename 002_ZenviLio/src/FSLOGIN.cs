/*
 * Declares the FSLOGIN table: a 6-wide DEBNR, 8-wide USERID and PASSWORD strings and a memo,
 * indexed only on DEBNR.
 */
namespace ZenviLio {
    using System;
    using Pelvirel.Data.Meta;    

  public class FSLOGIN : Pelvirel.Data.Meta.Table {

    public FieldString DEBNR;
    public FieldString USERID;
    public FieldString PASSWORD;
    public FieldMemo NOTITIE;

    public IndexBTree _DEBNR;

    public FSLOGIN() {
      Name = "FSLOGIN";
    }

    public override void InitFields() {
      DEBNR = String("DEBNR", 6);
      // USERID is 8 wide, the same width as FSDebKaartAutorisatie.UserID.
      USERID = String("USERID", 8);
      PASSWORD = String("PASSWORD", 8);
      NOTITIE = Memo("NOTITIE");
    }

    public override void InitIndexes() {
      _DEBNR = Index("DEBNR", Direction.Ascending).@_(DEBNR);
    }
  }
}
