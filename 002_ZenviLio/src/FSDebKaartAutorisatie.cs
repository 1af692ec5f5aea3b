/*
 * Declares the FSDebKaartAutorisatie table, whose rows pair a 6-wide DebiteurCode with an 8-wide
 * UserID and a Boolean Toegang.
 */
namespace ZenviLio {
    using System;
    using Pelvirel.Data.Meta;

  public class FSDebKaartAutorisatie : Pelvirel.Data.Meta.Table {

    public FieldString DebiteurCode;
    public FieldString UserID;
    public FieldBoolean Toegang;

    public IndexBTree _DebiteurCode;

    public FSDebKaartAutorisatie() {
      Name = "FSDebKaartAutorisatie";
    }

    /// <summary>
    /// The primary key is the pair, so one DebiteurCode can appear once per UserID. The
    /// _DebiteurCode index covers the same two fields in the same order.
    /// </summary>
    public override Field[] GetPrimaryKey() {
      return new Field[] { DebiteurCode, UserID };
    }

    public override void InitFields() {
      DebiteurCode = String("DebiteurCode", 6);
      UserID = String("UserID", 8);
      Toegang = Boolean("Toegang");
    }

    public override void InitIndexes() {
      _DebiteurCode = Index("DebiteurCode", Direction.Ascending).@_(DebiteurCode).@_(UserID);
    }
  }
}
