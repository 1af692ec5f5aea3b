/*
 * Describes the DEBTEL table, which holds phone numbers and contact details per DEBNR, with a
 * to-one relation to TAAL. InitFields creates the field references that InitRelations and
 * InitIndexes then use.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
  public class DEBTEL : Table<DEBTEL>
  {
    public DEBTEL() => Name = "DEBTEL";
    /// <summary>
    /// Overridden, but it defers entirely to the base primary key definition.
    /// </summary>
    public override Field[] GetPrimaryKey()
    {
      return base.GetPrimaryKey();
    }
    public FieldString DEBNR, TELNR, CONTPERS, CONTEMAIL;
    public FieldBoolean VASTECONT;
    public FieldString Achternaam, Voornaam, Tussenvoegsel, TaalCode, Functie;
    private Relation Taal;
    public override void InitRelations()
    {
      // The single-character TaalCode is the source key matched against TAAL.
      Taal = RelationToOne<TAAL>("Taal").WithSourceKeys(TaalCode);
    }
    public override void InitFields()
    {
      DEBNR = String("DEBNR", 6);
      TELNR = String("TELNR", 20);
      CONTPERS = String("CONTPERS", 30);
      CONTEMAIL = String("CONTEMAIL", 50);
      VASTECONT = Boolean("VASTECONT");
      Achternaam = String("Achternaam", 100);
      Voornaam = String("Voornaam", 50);
      Tussenvoegsel = String("Tussenvoegsel", 20);
      TaalCode = String("TaalCode", 1);
      Functie = String("Functie", 100);
    }
    /// <summary>
    /// There are two separate single-column indexes, one for lookup by phone number and one by
    /// DEBNR, and neither passes unique: true.
    /// </summary>
    public IndexBTree _TELNR, _DEBNR;
    public override void InitIndexes()
    {
      _TELNR = Index("TELNR").Add(TELNR);
      _DEBNR = Index("DEBNR").Add(DEBNR);
    }
  }
}
