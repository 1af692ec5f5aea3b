/*
 * Maps rows of ARTGRPCOD, FUSTCOD and the FUSTNOVERK flag to typed properties, and offers one Seek
 * for each of the two orders, ARTGRPCOD and FUSTCOD.
 */
namespace Pelvirel.Data.Tables;
using Common;

public class ARTGRPFUST : DecoratedDbTable, IStronglyTypedDbTable
{
    public ARTGRPFUST() : base(null)
    {}

    public ARTGRPFUST(DbTable decorated) : base(decorated)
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

    public string FUSTCOD
    {
        get => FieldGetC("FUSTCOD");
        set => FieldPut("FUSTCOD", value);
    }

    public bool FUSTNOVERK
    {
        get => FieldGetL("FUSTNOVERK");
        set => FieldPut("FUSTNOVERK", value);
    }

   public bool SetOrderFast_ARTGRPCOD() => SetOrderFast("ARTGRPCOD");
   public bool SetOrderFast_FUSTCOD() => SetOrderFast("FUSTCOD");

   public bool Seek_ARTGRPCOD(SeekString artgrpcod)
   {
      SetOrderFast("ARTGRPCOD");
      return SeekIgnoreNullValues("artgrpcod", artgrpcod);
   }

   /// <summary>
   /// Under the FUSTCOD order the first value sent is still artgrpcod, so a call must give the
   /// group code and may add fustcod; omitting it sends ("artgrpcod", g, "fustcod", null).
   /// </summary>
   public bool Seek_FUSTCOD(SeekString artgrpcod, SeekString? fustcod = null)
   {
      SetOrderFast("FUSTCOD");
      return SeekIgnoreNullValues("artgrpcod", artgrpcod, "fustcod", fustcod);
   }
}
