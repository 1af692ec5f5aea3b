/*
 * Wraps a Pelvirel.DbTable so the fields DEBNR, LEVVOORWID, LEVVERSION and ACCDATE read and write
 * as typed properties, each passing its field name to the base class's FieldGet and FieldPut
 * helpers. Each Seek method calls SetOrderFast with an index name, then passes
 * SeekIgnoreNullValues lowercase key names paired with values: the index's own field first, the
 * optional one after it.
 */
using System;

namespace Pelvirel.Data.Tables
{
  public class LEVVOORACC : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
  {
    // ----------------------------- gegenereerede code ----------------------------------
    public LEVVOORACC() : base(null)
    {
    }

    public LEVVOORACC(Pelvirel.DbTable decorated) : base(decorated)
    {
    }
    /// <summary>
    /// Supplies the wrapped table through base.Set. This is the route for an instance built with
    /// the parameterless constructor, which hands the base null.
    /// </summary>
    public void SetDecorated( Pelvirel.DbTable decorated ) 
    {
      base.Set(decorated);
    }

    // veldmutatiemethoden
    public string DEBNR
    {
      get { return FieldGetC("DEBNR");           } 
      set { FieldPut("DEBNR", value);            } 
    }
    public int LEVVOORWID
    {
      get { return FieldGetI("LEVVOORWID");      } 
      set { FieldPut("LEVVOORWID", value);       } 
    }
    public int LEVVERSION
    {
      get { return FieldGetI("LEVVERSION");      } 
      set { FieldPut("LEVVERSION", value);       } 
    }
    public DateTime ACCDATE
    {
      get { return FieldGetTS("ACCDATE");        } 
      set { FieldPut("ACCDATE", value);          } 
    }

    // index methods
    public bool SetOrderFast_DEBNR()
    {
      return SetOrderFast("DEBNR");
    }
    public bool SetOrderFast_LEVVOORWID()
    {
      return SetOrderFast("LEVVOORWID");
    }

    
    // search methods
    
    public bool Seek_DEBNR( Pelvirel.Data.Common.SeekString debnr, int? levvoorwid=null )
    {
      // The bool from SetOrderFast is discarded; only the seek's result reaches the caller.
      this.SetOrderFast("DEBNR");
      return SeekIgnoreNullValues(
       "debnr", debnr
     , "levvoorwid", levvoorwid
      );
    }
    
    /// <summary>
    /// Same two keys as Seek_DEBNR in the opposite order: levvoorwid is required and goes first,
    /// and debnr defaults to null but is still passed under its key name.
    /// </summary>
    public bool Seek_LEVVOORWID( int levvoorwid, Pelvirel.Data.Common.SeekString? debnr=null )
    {
      this.SetOrderFast("LEVVOORWID");
      return SeekIgnoreNullValues(
       "levvoorwid", levvoorwid
     , "debnr", debnr
      );
    }
    // ----------------------------- einde gegenereerede code ----------------------------------

  }
}
