/*
 * Wraps a Pelvirel.DbTable of key claims, exposing Id, LicenseKeyId, SessionId, three timestamps
 * and IsActive as typed properties through name-keyed FieldGet and FieldPut calls. Three indexes
 * are available: Id, LicenseKey and Session. Each Seek method selects one by name and passes its
 * keys in a fixed order to SeekIgnoreNullValues, with optional trailing keys defaulting to null.
 */
using System;

namespace Pelvirel.Data.Tables
{
  public class LicenseKeyClaim : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
  {
    // ----------------------------- gegenereerede code ----------------------------------
    public LicenseKeyClaim() : base(null)
    {
    }

    public LicenseKeyClaim(Pelvirel.DbTable decorated) : base(decorated)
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
      // A long id is stored through the double overload. Beyond 2^53 (9007199254740992),
      // neighbouring values such as 9007199254740993 collapse to the same double.
      set { FieldPut("Id", (double)value);          } 
    }
    public Guid LicenseKeyId
    {
      get { return FieldGetG("LicenseKeyId");        } 
      set { FieldPut("LicenseKeyId", value);          } 
    }
    public string SessionId
    {
      get { return FieldGetC("SessionId");           } 
      set { FieldPut("SessionId", value);            } 
    }
    public DateTime ClaimedOn
    {
      get { return FieldGetTS("ClaimedOn");        } 
      set { FieldPut("ClaimedOn", value);          } 
    }
    public DateTime RevokedOn
    {
      get { return FieldGetTS("RevokedOn");        } 
      set { FieldPut("RevokedOn", value);          } 
    }
    public DateTime LastActivity
    {
      get { return FieldGetTS("LastActivity");        } 
      set { FieldPut("LastActivity", value);          } 
    }
    public bool IsActive
    {
      get { return FieldGetL("IsActive");        } 
      set { FieldPut("IsActive", value);         } 
    }

    // index methods
    public bool SetOrderFast_Id()
    {
      return SetOrderFast("Id");
    }
    public bool SetOrderFast_LicenseKey()
    {
      return SetOrderFast("LicenseKey");
    }
    public bool SetOrderFast_Session()
    {
      return SetOrderFast("Session");
    }

    
    // search methods
    
    public bool Seek_Id( long id )
    {
      // Unlike the object-typed id seeks elsewhere, this one takes a long and passes it uncast.
      this.SetOrderFast("Id");
      return SeekIgnoreNullValues(
       "id", id
      );
    }
    
    /// <summary>
    /// The LicenseKey index is searched on licensekeyid and then isactive. The Guid arrives as
    /// object, and isactive defaults to null but is still passed as the second pair.
    /// </summary>
    public bool Seek_LicenseKey( object licensekeyid, bool? isactive=null )
    {
      this.SetOrderFast("LicenseKey");
      return SeekIgnoreNullValues(
       "licensekeyid", licensekeyid
     , "isactive", isactive
      );
    }
    
    /// <summary>
    /// On the Session index isactive comes first and is required. sessionid is the optional second
    /// pair, so the flag must be given even to search by session.
    /// </summary>
    public bool Seek_Session( bool isactive, Pelvirel.Data.Common.SeekString? sessionid=null )
    {
      this.SetOrderFast("Session");
      return SeekIgnoreNullValues(
       "isactive", isactive
     , "sessionid", sessionid
      );
    }
    // ----------------------------- einde gegenereerede code ----------------------------------

  }
}
