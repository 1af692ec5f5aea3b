/*
 * Declares the FSMAILDEB table, with a 64-wide ADDRESS, a 6-wide DEBNR and a 100-wide LOCATIE.
 */
namespace ZenviLio {
    using System;
    using Pelvirel.Data.Meta;

  public class FSMAILDEB : Pelvirel.Data.Meta.Table {

    public FieldString ADDRESS;
    public FieldString DEBNR;
    public FieldString LOCATIE;

    public IndexBTree _ADDRESS;

    public FSMAILDEB() {
      Name = "FSMAILDEB";
    }

    public override void InitFields() {
      ADDRESS = String("ADDRESS", 64);
      DEBNR = String("DEBNR", 6);
      LOCATIE = String("LOCATIE", 100);
    }

    /// <summary>
    /// Only ADDRESS is indexed; DEBNR has no index here, unlike in FSLOGIN or FSDATABASE.
    /// </summary>
    public override void InitIndexes() {
      _ADDRESS = Index("ADDRESS", Direction.Ascending).@_(ADDRESS);
    }
  }
}
