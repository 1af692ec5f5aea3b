/*
 * Maps a table keyed by a string ARTNR to typed properties, with three short columns S1 to S3, the
 * ints BOSINH and CHRONO, and a string KwekerEAN. Its two orders, ARTNR and ARTNRSORT, each have a
 * Seek method that takes the article number as a SeekString, with the remaining key values
 * optional.
 */
namespace Pelvirel.Data.Tables;
using Common;

public class ARTBOS : DecoratedDbTable, IStronglyTypedDbTable
{
    public ARTBOS() : base(null)
    {}

    public ARTBOS(DbTable decorated) : base(decorated)
    {}

    public void SetDecorated(DbTable decorated)
    {
       Set(decorated);
    }

    public string ARTNR
    {
        get => FieldGetC("ARTNR");
        set => FieldPut("ARTNR", value);
    }

    public short S1
    {
        get => FieldGetSI("S1");
        set => FieldPut("S1", value);
    }

    public short S2
    {
        get => FieldGetSI("S2");
        set => FieldPut("S2", value);
    }

    public short S3
    {
        get => FieldGetSI("S3");
        set => FieldPut("S3", value);
    }

    public int BOSINH
    {
        get => FieldGetI("BOSINH");
        set => FieldPut("BOSINH", value);
    }

    public int CHRONO
    {
        get => FieldGetI("CHRONO");
        set => FieldPut("CHRONO", value);
    }

    public string KwekerEAN
    {
        get => FieldGetC("KwekerEAN");
        set => FieldPut("KwekerEAN", value);
    }

   public bool SetOrderFast_ARTNR() => SetOrderFast("ARTNR");
   public bool SetOrderFast_ARTNRSORT() => SetOrderFast("ARTNRSORT");

   /// <summary>
   /// Seek_ARTNR(a) sends ("artnr", a, "chrono", null); giving chrono passes it as the second key
   /// value.
   /// </summary>
   public bool Seek_ARTNR(SeekString artnr, int? chrono = null)
   {
      SetOrderFast("ARTNR");
      return SeekIgnoreNullValues("artnr", artnr, "chrono", chrono);
   }

   /// <summary>
   /// The values s1, s2 and s3 follow artnr in that order; any that are left out default to null
   /// and are passed on as null.
   /// </summary>
   public bool Seek_ARTNRSORT(SeekString artnr, short? s1 = null, short? s2 = null, short? s3 = null)
   {
      SetOrderFast("ARTNRSORT");
      return SeekIgnoreNullValues("artnr", artnr, "s1", s1, "s2", s2, "s3", s3);
   }
}
