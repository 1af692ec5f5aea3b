/*
 * Wraps a Pelvirel.DbTable so the fields IDNR, LicentieNaam, VanAantalUsers, NaarAantalUsers,
 * DatumOmzetting, Gewijzigd and Waarde read and write as typed properties through name-keyed
 * FieldGet and FieldPut calls. The single index, IDNR, can be selected directly or through
 * Seek_IDNR. Seek_IDNR sets the order by that name and then passes one lowercase key and value to
 * SeekIgnoreNullValues.
 */
using System;

namespace Pelvirel.Data.Tables
{
  public class LicentieLog : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
  {
    // ----------------------------- gegenereerede code ----------------------------------
    public LicentieLog() : base(null)
    {
    }

    public LicentieLog(Pelvirel.DbTable decorated) : base(decorated)
    {
    }
    public void SetDecorated( Pelvirel.DbTable decorated ) 
    {
      base.Set(decorated);
    }

    // veldmutatiemethoden
    public int IDNR
    {
      // IDNR is an int read with FieldGetI and written with the int overload, so no cast is
      // needed.
      get { return FieldGetI("IDNR");      } 
      set { FieldPut("IDNR", value);       } 
    }
    public string LicentieNaam
    {
      get { return FieldGetC("LicentieNaam");           } 
      set { FieldPut("LicentieNaam", value);            } 
    }
    public int VanAantalUsers
    {
      get { return FieldGetI("VanAantalUsers");      } 
      set { FieldPut("VanAantalUsers", value);       } 
    }
    public int NaarAantalUsers
    {
      get { return FieldGetI("NaarAantalUsers");      } 
      set { FieldPut("NaarAantalUsers", value);       } 
    }
    public DateTime DatumOmzetting
    {
      // Both timestamp fields read through FieldGetTS and write through the DateTime FieldPut
      // overload.
      get { return FieldGetTS("DatumOmzetting");        } 
      set { FieldPut("DatumOmzetting", value);          } 
    }
    public DateTime Gewijzigd
    {
      get { return FieldGetTS("Gewijzigd");        } 
      set { FieldPut("Gewijzigd", value);          } 
    }
    public string Waarde
    {
      get { return FieldGetC("Waarde");           } 
      set { FieldPut("Waarde", value);            } 
    }

    // index methods
    public bool SetOrderFast_IDNR()
    {
      return SetOrderFast("IDNR");
    }

    
    // search methods
    
    public bool Seek_IDNR( int idnr )
    {
      // SetOrderFast's bool is discarded, so the returned value reflects only the seek on the idnr
      // key.
      this.SetOrderFast("IDNR");
      return SeekIgnoreNullValues(
       "idnr", idnr
      );
    }
    // ----------------------------- einde gegenereerede code ----------------------------------

  }
}
