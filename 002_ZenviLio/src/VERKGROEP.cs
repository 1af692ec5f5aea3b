/*
 * Defines the VERKGROEP table, keyed by the integer GROEPCOD, with a 30-character GROEPNAAM and
 * BluComExportAdresID. The Group relation in VERKGPKPL targets GROEPCOD here.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
  using AbstractTable = Pelvirel.Data.Meta.Table;

  public class VERKGROEP : AbstractTable
  {
    public FieldInteger GROEPCOD;
    public FieldString GROEPNAAM;
    public FieldString BluComExportAdresID;
    public IndexBTree _GROEPCOD;
    public VERKGROEP()
    {
      Name = "VERKGROEP";
    }

    /// <summary>
    /// C# array covariance lets the FieldInteger[] stand in for Field[]. Storing a non-integer
    /// field into the returned array would throw ArrayTypeMismatchException.
    /// </summary>
    public override Field[] GetPrimaryKey() => new FieldInteger[] { GROEPCOD };

    public override void InitFields()
    {
      GROEPCOD = Integer("GROEPCOD");
      GROEPNAAM = String("GROEPNAAM", 30);
      BluComExportAdresID = String("BluComExportAdresID", 30);
    }

    public override void InitIndexes()
    {
      _GROEPCOD = Index("GROEPCOD").WithKeys (GROEPCOD);
    }
  }

}
