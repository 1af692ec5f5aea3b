/*
 * Wraps a Pelvirel.DbTable of license keys, exposing fifteen fields as typed properties; each
 * passes its field name to a FieldGet reader matched to the property's type and to FieldPut. Guid
 * fields use FieldGetG, timestamps FieldGetTS, StartDate and EndDate FieldGetD, and flags
 * FieldGetL. The Id index and the Feature index can be selected directly or through the Seek
 * methods, which set the order by name before calling SeekIgnoreNullValues.
 */
using System;

namespace Pelvirel.Data.Tables
{
  public class LicenseKey : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
  {
    // ----------------------------- gegenereerede code ----------------------------------
    public LicenseKey() : base(null)
    {
    }

    public LicenseKey(Pelvirel.DbTable decorated) : base(decorated)
    {
    }
    public void SetDecorated( Pelvirel.DbTable decorated ) 
    {
      base.Set(decorated);
    }

    // veldmutatiemethoden
    public Guid Id
    {
      // The Guid goes straight to FieldPut with no conversion, the same as LicenseKeySetId.
      get { return FieldGetG("Id");        } 
      set { FieldPut("Id", value);          } 
    }
    public DateTime IssuedOn
    {
      get { return FieldGetTS("IssuedOn");        } 
      set { FieldPut("IssuedOn", value);          } 
    }
    public int LicenseSystemVersion
    {
      get { return FieldGetI("LicenseSystemVersion");      } 
      set { FieldPut("LicenseSystemVersion", value);       } 
    }
    public string SystemId
    {
      get { return FieldGetC("SystemId");           } 
      set { FieldPut("SystemId", value);            } 
    }
    public string FeatureId
    {
      get { return FieldGetC("FeatureId");           } 
      set { FieldPut("FeatureId", value);            } 
    }
    public int Type
    {
      get { return FieldGetI("Type");      } 
      set { FieldPut("Type", value);       } 
    }
    public DateTime StartDate
    {
      // StartDate and EndDate are read through FieldGetD, while IssuedOn and ClaimedOn use
      // FieldGetTS. All four write through the same DateTime FieldPut overload.
      get { return FieldGetD("StartDate");        } 
      set { FieldPut("StartDate", value);          } 
    }
    public DateTime EndDate
    {
      get { return FieldGetD("EndDate");        } 
      set { FieldPut("EndDate", value);          } 
    }
    public string Signature
    {
      get { return FieldGetC("Signature");           } 
      set { FieldPut("Signature", value);            } 
    }
    public DateTime ClaimedOn
    {
      get { return FieldGetTS("ClaimedOn");        } 
      set { FieldPut("ClaimedOn", value);          } 
    }
    public string UserId
    {
      get { return FieldGetC("UserId");           } 
      set { FieldPut("UserId", value);            } 
    }
    public string ClaimSignature
    {
      get { return FieldGetC("ClaimSignature");           } 
      set { FieldPut("ClaimSignature", value);            } 
    }
    public bool IsEnabled
    {
      get { return FieldGetL("IsEnabled");        } 
      set { FieldPut("IsEnabled", value);         } 
    }
    public Guid LicenseKeySetId
    {
      get { return FieldGetG("LicenseKeySetId");        } 
      set { FieldPut("LicenseKeySetId", value);          } 
    }
    public int RateLimitTier
    {
      get { return FieldGetI("RateLimitTier");      } 
      set { FieldPut("RateLimitTier", value);       } 
    }

    // index methods
    public bool SetOrderFast_Id()
    {
      return SetOrderFast("Id");
    }
    public bool SetOrderFast_Feature()
    {
      // The index is named Feature, not after a field. Seek_Feature searches it on featureid, type
      // and userid.
      return SetOrderFast("Feature");
    }

    
    // search methods
    
    public bool Seek_Id( object id )
    {
      // The Id index takes an object value, so a Guid arrives boxed. The compiler does not check
      // the value's type.
      this.SetOrderFast("Id");
      return SeekIgnoreNullValues(
       "id", id
      );
    }
    
    /// <summary>
    /// featureid is required. type and userid default to null and are still passed as the second
    /// and third pairs, so the key order stays featureid, type, userid whatever the caller omits.
    /// </summary>
    public bool Seek_Feature( Pelvirel.Data.Common.SeekString featureid, int? type=null, Pelvirel.Data.Common.SeekString? userid=null )
    {
      this.SetOrderFast("Feature");
      return SeekIgnoreNullValues(
       "featureid", featureid
     , "type", type
     , "userid", userid
      );
    }
    // ----------------------------- einde gegenereerede code ----------------------------------

  }
}
