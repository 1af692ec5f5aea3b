/*
 * Maps a table keyed by the ARTGRPCOD and LANDCOD strings to typed properties: the shorts PD_BLAD,
 * BTWCOD, SPLITSCOD and BTWCODLF, an int VerklaringTekstGroepID, and several bool flags read with
 * FieldGetL. Five orders are named, and each has a matching Seek that switches to that order
 * before searching. The two string orders take the other code as an optional second value, while
 * the three flag orders seek on a single bool.
 */
namespace Pelvirel.Data.Tables;
using Common;

public class ARTGRPLD : DecoratedDbTable, IStronglyTypedDbTable
{
    public ARTGRPLD() : base(null)
    {}

    public ARTGRPLD(DbTable decorated) : base(decorated)
    {}

    public void SetDecorated(DbTable decorated)
    {
       Set(decorated);
    }

    public string ARTGRPCOD
    {
        get => FieldGetC("ARTGRPCOD");
        set => FieldPut("ARTGRPCOD", value);
    }

    public string LANDCOD
    {
        get => FieldGetC("LANDCOD");
        set => FieldPut("LANDCOD", value);
    }

    public short PD_BLAD
    {
        get => FieldGetSI("PD_BLAD");
        set => FieldPut("PD_BLAD", value);
    }

    public short BTWCOD
    {
        get => FieldGetSI("BTWCOD");
        set => FieldPut("BTWCOD", value);
    }

    public bool CITESIND
    {
        get => FieldGetL("CITESIND");
        set => FieldPut("CITESIND", value);
    }

    public short SPLITSCOD
    {
        get => FieldGetSI("SPLITSCOD");
        set => FieldPut("SPLITSCOD", value);
    }

    public short BTWCODLF
    {
        get => FieldGetSI("BTWCODLF");
        set => FieldPut("BTWCODLF", value);
    }

    /// <summary>
    /// VerbergOpWebshop, ECertKeuringVerplicht and LegeLocatieToelaten also have their own orders
    /// below, so they can be searched directly; CITESIND, HideUnapprovedParcels and DividingLocked
    /// have no order.
    /// </summary>
    public bool VerbergOpWebshop
    {
        get => FieldGetL("VerbergOpWebshop");
        set => FieldPut("VerbergOpWebshop", value);
    }

    public bool ECertKeuringVerplicht
    {
        get => FieldGetL("ECertKeuringVerplicht");
        set => FieldPut("ECertKeuringVerplicht", value);
    }

    public bool LegeLocatieToelaten
    {
        get => FieldGetL("LegeLocatieToelaten");
        set => FieldPut("LegeLocatieToelaten", value);
    }

    public int VerklaringTekstGroepID
    {
        get => FieldGetI("VerklaringTekstGroepID");
        set => FieldPut("VerklaringTekstGroepID", value);
    }

    public bool HideUnapprovedParcels
    {
        get => FieldGetL("HideUnapprovedParcels");
        set => FieldPut("HideUnapprovedParcels", value);
    }

    public bool DividingLocked
    {
        get => FieldGetL("DividingLocked");
        set => FieldPut("DividingLocked", value);
    }

   public bool SetOrderFast_ARTGRPCOD() => SetOrderFast("ARTGRPCOD");
   public bool SetOrderFast_LANDCOD() => SetOrderFast("LANDCOD");
   public bool SetOrderFast_VerbergOpWebshop() => SetOrderFast("VerbergOpWebshop");
   public bool SetOrderFast_ECertKeuringVerplicht() => SetOrderFast("ECertKeuringVerplicht");
   public bool SetOrderFast_LegeLocatieToelaten() => SetOrderFast("LegeLocatieToelaten");

   /// <summary>
   /// Seek_ARTGRPCOD(g) sends ("artgrpcod", g, "landcod", null); giving landcod passes it as the
   /// second value.
   /// </summary>
   public bool Seek_ARTGRPCOD(SeekString artgrpcod, SeekString? landcod = null)
   {
      SetOrderFast("ARTGRPCOD");
      return SeekIgnoreNullValues("artgrpcod", artgrpcod, "landcod", landcod);
   }

   /// <summary>
   /// Uses the reverse pair order of Seek_ARTGRPCOD under the LANDCOD order: landcod comes first,
   /// then the optional artgrpcod.
   /// </summary>
   public bool Seek_LANDCOD(SeekString landcod, SeekString? artgrpcod = null)
   {
      SetOrderFast("LANDCOD");
      return SeekIgnoreNullValues("landcod", landcod, "artgrpcod", artgrpcod);
   }

   /// <summary>
   /// Each flag seek sends one bool pair; for example, Seek_VerbergOpWebshop(true) switches order
   /// and sends ("verbergopwebshop", true).
   /// </summary>
   public bool Seek_VerbergOpWebshop(bool verbergopwebshop)
   {
      SetOrderFast("VerbergOpWebshop");
      return SeekIgnoreNullValues("verbergopwebshop", verbergopwebshop);
   }

   public bool Seek_ECertKeuringVerplicht(bool ecertkeuringverplicht)
   {
      SetOrderFast("ECertKeuringVerplicht");
      return SeekIgnoreNullValues("ecertkeuringverplicht", ecertkeuringverplicht);
   }

   public bool Seek_LegeLocatieToelaten(bool legelocatietoelaten)
   {
      SetOrderFast("LegeLocatieToelaten");
      return SeekIgnoreNullValues("legelocatietoelaten", legelocatietoelaten);
   }
}
