/*
 * Wraps a Pelvirel.DbTable of documents attached to features, exposing Id, FeatureId, Title, Uri,
 * Language, CreatedBy and CreatedAt as typed properties through name-keyed FieldGet and FieldPut
 * calls. The primarykey and FeatureId indexes can be selected directly or through the Seek
 * methods. Each Seek method sets the order by name, then passes one lowercase key and value to
 * SeekIgnoreNullValues.
 */
using System;

namespace Pelvirel.Data.Tables
{
  public class LicenseFeatureDocument : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
  {
    // ----------------------------- gegenereerede code ----------------------------------
    public LicenseFeatureDocument() : base(null)
    {
    }

    public LicenseFeatureDocument(Pelvirel.DbTable decorated) : base(decorated)
    {
    }
    public void SetDecorated( Pelvirel.DbTable decorated ) 
    {
      base.Set(decorated);
    }

    // veldmutatiemethoden
    public long Id
    {
      get { return FieldGetLI("Id");                } 
      // The long is cast to double for FieldPut. Integers beyond 2^53 (9007199254740992) round to
      // the nearest double, so one written value and the one read back through FieldGetLI can then
      // differ.
      set { FieldPut("Id", (double)value);          } 
    }
    public long FeatureId
    {
      get { return FieldGetLI("FeatureId");                } 
      // FeatureId is a long here, read and written like Id, unlike the string FeatureId in
      // LicenseFeature and LicenseKey.
      set { FieldPut("FeatureId", (double)value);          } 
    }
    public string Title
    {
      get { return FieldGetC("Title");           } 
      set { FieldPut("Title", value);            } 
    }
    public string Uri
    {
      get { return FieldGetC("Uri");           } 
      set { FieldPut("Uri", value);            } 
    }
    public string Language
    {
      get { return FieldGetC("Language");           } 
      set { FieldPut("Language", value);            } 
    }
    public string CreatedBy
    {
      get { return FieldGetC("CreatedBy");           } 
      set { FieldPut("CreatedBy", value);            } 
    }
    public DateTime CreatedAt
    {
      get { return FieldGetTS("CreatedAt");        } 
      set { FieldPut("CreatedAt", value);          } 
    }

    // index methods
    public bool SetOrderFast_primarykey()
    {
      return SetOrderFast("primarykey");
    }
    public bool SetOrderFast_FeatureId()
    {
      return SetOrderFast("FeatureId");
    }

    
    // search methods
    
    public bool Seek_primarykey( object id )
    {
      // The primarykey index is searched with the key id. The value is typed object, so the
      // compiler checks nothing about it.
      this.SetOrderFast("primarykey");
      return SeekIgnoreNullValues(
       "id", id
      );
    }
    
    /// <summary>
    /// The long featureid is passed unchanged as the only key on the FeatureId index. No double
    /// cast applies here, unlike in the setter.
    /// </summary>
    public bool Seek_FeatureId( long featureid )
    {
      this.SetOrderFast("FeatureId");
      return SeekIgnoreNullValues(
       "featureid", featureid
      );
    }
    // ----------------------------- einde gegenereerede code ----------------------------------

  }
}
