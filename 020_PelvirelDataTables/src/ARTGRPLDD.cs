/*
 * Maps a table of ARTGRPCOD, LANDCOD and LANDSTAT strings to typed properties, together with an
 * int SPLITSCOD, a long BerfactId, two double percentages read with FieldGetF, an int
 * ECertCertificaatModelType and several bool flags. Three orders have Seek methods: ARTGRPCOD
 * takes up to three string values, and the two flag orders take one bool each. Each Seek sets its
 * order before searching and returns only the search result.
 */
namespace Pelvirel.Data.Tables;
using Common;

public class ARTGRPLDD : DecoratedDbTable, IStronglyTypedDbTable
{
    public ARTGRPLDD() : base(null)
    {}

    public ARTGRPLDD(DbTable decorated) : base(decorated)
    {}

    public void SetDecorated(DbTable decorated)
    {
       Set(decorated);
    }

    public string LANDCOD
    {
        get => FieldGetC("LANDCOD");
        set => FieldPut("LANDCOD", value);
    }

    public string LANDSTAT
    {
        get => FieldGetC("LANDSTAT");
        set => FieldPut("LANDSTAT", value);
    }

    /// <summary>
    /// Read with FieldGetI as an int here, while the SPLITSCOD of the ARTGRPLD table is read as a
    /// short.
    /// </summary>
    public int SPLITSCOD
    {
        get => FieldGetI("SPLITSCOD");
        set => FieldPut("SPLITSCOD", value);
    }

    public string ARTGRPCOD
    {
        get => FieldGetC("ARTGRPCOD");
        set => FieldPut("ARTGRPCOD", value);
    }

    public bool VerbergOpWebshop
    {
        get => FieldGetL("VerbergOpWebshop");
        set => FieldPut("VerbergOpWebshop", value);
    }

    public long BerfactId
    {
        get => FieldGetLI("BerfactId");
        set => FieldPut("BerfactId", value);
    }

    /// <summary>
    /// Both percentages pass through FieldGetF and FieldPut as double values, and this class does
    /// no scaling or rounding on them.
    /// </summary>
    public double ReserveringsPercentage
    {
        get => FieldGetF("ReserveringsPercentage");
        set => FieldPut("ReserveringsPercentage", value);
    }

    public double ImportHeffingPercentage
    {
        get => FieldGetF("ImportHeffingPercentage");
        set => FieldPut("ImportHeffingPercentage", value);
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

    public int ECertCertificaatModelType
    {
        get => FieldGetI("ECertCertificaatModelType");
        set => FieldPut("ECertCertificaatModelType", value);
    }

    public bool VoegToeAanFytoZonderKeuring
    {
        get => FieldGetL("VoegToeAanFytoZonderKeuring");
        set => FieldPut("VoegToeAanFytoZonderKeuring", value);
    }

    public bool DividingLocked
    {
        get => FieldGetL("DividingLocked");
        set => FieldPut("DividingLocked", value);
    }

   public bool SetOrderFast_ARTGRPCOD() => SetOrderFast("ARTGRPCOD");
   public bool SetOrderFast_VerbergOpWebshop() => SetOrderFast("VerbergOpWebshop");
   public bool SetOrderFast_ECertKeuringVerplicht() => SetOrderFast("ECertKeuringVerplicht");

   /// <summary>
   /// Values are sent in the order artgrpcod, landcod, landstat; Seek_ARTGRPCOD(g, l) sends
   /// ("artgrpcod", g, "landcod", l, "landstat", null).
   /// </summary>
   public bool Seek_ARTGRPCOD(SeekString artgrpcod, SeekString? landcod = null, SeekString? landstat = null)
   {
      SetOrderFast("ARTGRPCOD");
      return SeekIgnoreNullValues("artgrpcod", artgrpcod, "landcod", landcod, "landstat", landstat);
   }

   /// <summary>
   /// Seek_VerbergOpWebshop(false) switches to the VerbergOpWebshop order and sends the single pair
   /// ("verbergopwebshop", false).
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
}
