/*
 * Wraps a Pelvirel.DbTable so the fields LIDSTCOD and LIDSTTXT read and write as typed properties.
 * There is one index, LIDSTCOD, which Seek_LIDSTCOD selects by name before passing its single key
 * to SeekIgnoreNullValues.
 */
namespace Pelvirel.Data.Tables
{
  public class LIDSTAAT : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
  {
    // ----------------------------- gegenereerede code ----------------------------------
    public LIDSTAAT() : base(null)
    {
    }

    public LIDSTAAT(Pelvirel.DbTable decorated) : base(decorated)
    {
    }
    public void SetDecorated( Pelvirel.DbTable decorated ) 
    {
      base.Set(decorated);
    }

    // veldmutatiemethoden
    public short LIDSTCOD
    {
      get { return FieldGetSI("LIDSTCOD"); } 
      // The short is widened to int for the int FieldPut overload; every short from -32768 to
      // 32767 fits, so no value changes.
      set { FieldPut("LIDSTCOD", (int)value);     } 
    }
    public string LIDSTTXT
    {
      get { return FieldGetC("LIDSTTXT");           } 
      set { FieldPut("LIDSTTXT", value);            } 
    }

    // index methods
    public bool SetOrderFast_LIDSTCOD()
    {
      return SetOrderFast("LIDSTCOD");
    }

    
    // search methods
    
    public bool Seek_LIDSTCOD( short lidstcod )
    {
      this.SetOrderFast("LIDSTCOD");
      return SeekIgnoreNullValues(
       "lidstcod", lidstcod
      );
    }
    // ----------------------------- einde gegenereerede code ----------------------------------

  }
}
