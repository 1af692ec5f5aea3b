/*
 * Wraps a Pelvirel.DbTable of license features, exposing Id, FeatureId, Description, ParentId and
 * three flags as typed properties through name-keyed FieldGet and FieldPut calls. Two indexes are
 * available, primarykey and FeatureId. Each Seek method selects its index by name and then passes
 * one lowercase key and value to SeekIgnoreNullValues.
 */
namespace Pelvirel.Data.Tables
{
  public class LicenseFeature : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
  {
    // ----------------------------- gegenereerede code ----------------------------------
    public LicenseFeature() : base(null)
    {
    }

    public LicenseFeature(Pelvirel.DbTable decorated) : base(decorated)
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
      set { FieldPut("Id", (double)value);          } 
    }
    public string FeatureId
    {
      get { return FieldGetC("FeatureId");           } 
      set { FieldPut("FeatureId", value);            } 
    }
    public string Description
    {
      get { return FieldGetC("Description");           } 
      set { FieldPut("Description", value);            } 
    }
    public long ParentId
    {
      get { return FieldGetLI("ParentId");                } 
      // ParentId is read as a long through FieldGetLI but written as a double. Values above 2^53
      // (9007199254740992) therefore cannot pass through FieldPut exactly.
      set { FieldPut("ParentId", (double)value);          } 
    }
    public bool IsModule
    {
      // The three bool fields are read with FieldGetL and written through the bool FieldPut
      // overload.
      get { return FieldGetL("IsModule");        } 
      set { FieldPut("IsModule", value);         } 
    }
    public bool IsLicensable
    {
      get { return FieldGetL("IsLicensable");        } 
      set { FieldPut("IsLicensable", value);         } 
    }
    public bool CustomFeature
    {
      get { return FieldGetL("CustomFeature");        } 
      set { FieldPut("CustomFeature", value);         } 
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
      // Seeks on the primarykey index with the key id. The object parameter accepts any type, so
      // the compiler does not check the value's type.
      this.SetOrderFast("primarykey");
      return SeekIgnoreNullValues(
       "id", id
      );
    }
    
    /// <summary>
    /// FeatureId is a string field here, so the seek takes a SeekString. In LicenseFeatureDocument,
    /// a field named FeatureId is a long.
    /// </summary>
    public bool Seek_FeatureId( Pelvirel.Data.Common.SeekString featureid )
    {
      this.SetOrderFast("FeatureId");
      return SeekIgnoreNullValues(
       "featureid", featureid
      );
    }
    // ----------------------------- einde gegenereerede code ----------------------------------

  }
}
