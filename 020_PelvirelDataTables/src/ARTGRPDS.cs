/*
 * Maps rows of ARTGRPCOD, a short DAGNR and an int STAFFELKEY to typed properties, with one order
 * and one Seek on the article group code.
 */
namespace Pelvirel.Data.Tables;
using Common;

public class ARTGRPDS : DecoratedDbTable, IStronglyTypedDbTable
{
    public ARTGRPDS() : base(null)
    {}

    public ARTGRPDS(DbTable decorated) : base(decorated)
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

    public short DAGNR
    {
        get => FieldGetSI("DAGNR");
        set => FieldPut("DAGNR", value);
    }

    public int STAFFELKEY
    {
        get => FieldGetI("STAFFELKEY");
        set => FieldPut("STAFFELKEY", value);
    }

   public bool SetOrderFast_ARTGRPCOD() => SetOrderFast("ARTGRPCOD");

   /// <summary>
   /// Switches to the ARTGRPCOD order first, then sends artgrpcod and dagnr, where dagnr is null
   /// unless the caller gives it.
   /// </summary>
   public bool Seek_ARTGRPCOD(SeekString artgrpcod, short? dagnr = null)
   {
      SetOrderFast("ARTGRPCOD");
      return SeekIgnoreNullValues("artgrpcod", artgrpcod, "dagnr", dagnr);
   }
}
