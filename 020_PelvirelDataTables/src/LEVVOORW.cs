/*
 * Wraps a Pelvirel.DbTable so the fields ID, TEXT, VERSION, FILENAME, CULTURE and TYPE read and
 * write as typed properties through the base class's name-keyed FieldGet and FieldPut helpers. Two
 * indexes, ID and FILENAME, can be selected directly or through a Seek method. Each Seek method
 * selects its index by name and then hands SeekIgnoreNullValues lowercase key names paired with
 * values.
 */
namespace Pelvirel.Data.Tables
{
  public class LEVVOORW : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
  {
    // ----------------------------- gegenereerede code ----------------------------------
    public LEVVOORW() : base(null)
    {
    }

    public LEVVOORW(Pelvirel.DbTable decorated) : base(decorated)
    {
    }
    /// <summary>
    /// Lets an instance made with the parameterless constructor, whose base got null, receive its
    /// table afterwards through base.Set.
    /// </summary>
    public void SetDecorated( Pelvirel.DbTable decorated ) 
    {
      base.Set(decorated);
    }

    // veldmutatiemethoden
    public int ID
    {
      get { return FieldGetI("ID");           } 
      set { FieldPut("ID", value);            } 
    }
    public string TEXT
    {
      get { return FieldGetC("TEXT");           } 
      set { FieldPut("TEXT", value);            } 
    }
    public int VERSION
    {
      get { return FieldGetI("VERSION");      } 
      set { FieldPut("VERSION", value);       } 
    }
    public string FILENAME
    {
      get { return FieldGetC("FILENAME");           } 
      set { FieldPut("FILENAME", value);            } 
    }
    public string CULTURE
    {
      get { return FieldGetC("CULTURE");           } 
      set { FieldPut("CULTURE", value);            } 
    }
    public int TYPE
    {
      get { return FieldGetI("TYPE");      } 
      set { FieldPut("TYPE", value);       } 
    }

    // index methods
    public bool SetOrderFast_ID()
    {
      return SetOrderFast("ID");
    }
    public bool SetOrderFast_FILENAME()
    {
      return SetOrderFast("FILENAME");
    }

    
    // search methods
    
    public bool Seek_ID( int id )
    {
      // The SetOrderFast result is ignored, so Seek_ID reports only whether SeekIgnoreNullValues
      // succeeded.
      this.SetOrderFast("ID");
      return SeekIgnoreNullValues(
       "id", id
      );
    }
    
    /// <summary>
    /// filename is required. culture defaults to null and is still passed as the second pair under
    /// the key culture, after filename, on the FILENAME index.
    /// </summary>
    public bool Seek_FILENAME( Pelvirel.Data.Common.SeekString filename, Pelvirel.Data.Common.SeekString? culture=null )
    {
      this.SetOrderFast("FILENAME");
      return SeekIgnoreNullValues(
       "filename", filename
     , "culture", culture
      );
    }
    // ----------------------------- einde gegenereerede code ----------------------------------

  }
}
