/*
 * Wraps a Pelvirel.DbTable so the fields Id, LicenseSubscriptionId and UserId read and write as
 * typed properties. The Id and LicenseSubscriptionId indexes can be selected directly or through
 * the Seek methods. Each Seek method sets the order by name, then passes one lowercase key and
 * value to SeekIgnoreNullValues.
 */
using System;

namespace Pelvirel.Data.Tables
{
  public class LicenseKeyChain : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
  {
    // ----------------------------- gegenereerede code ----------------------------------
    public LicenseKeyChain() : base(null)
    {
    }

    public LicenseKeyChain(Pelvirel.DbTable decorated) : base(decorated)
    {
    }
    public void SetDecorated( Pelvirel.DbTable decorated ) 
    {
      base.Set(decorated);
    }

    // veldmutatiemethoden
    public Guid Id
    {
      get { return FieldGetG("Id");        } 
      set { FieldPut("Id", value);          } 
    }
    public long LicenseSubscriptionId
    {
      get { return FieldGetLI("LicenseSubscriptionId");                } 
      // Written as a double: ids above 2^53 (9007199254740992) lose exactness before FieldPut sees
      // them.
      set { FieldPut("LicenseSubscriptionId", (double)value);          } 
    }
    public string UserId
    {
      get { return FieldGetC("UserId");           } 
      set { FieldPut("UserId", value);            } 
    }

    // index methods
    public bool SetOrderFast_Id()
    {
      return SetOrderFast("Id");
    }
    public bool SetOrderFast_LicenseSubscriptionId()
    {
      return SetOrderFast("LicenseSubscriptionId");
    }

    
    // search methods
    
    public bool Seek_Id( object id )
    {
      // Id is a Guid field, but the seek takes object, so any boxed type compiles here.
      this.SetOrderFast("Id");
      return SeekIgnoreNullValues(
       "id", id
      );
    }
    
    /// <summary>
    /// The discarded SetOrderFast result means only SeekIgnoreNullValues decides the returned bool.
    /// </summary>
    public bool Seek_LicenseSubscriptionId( long licensesubscriptionid )
    {
      this.SetOrderFast("LicenseSubscriptionId");
      return SeekIgnoreNullValues(
       "licensesubscriptionid", licensesubscriptionid
      );
    }
    // ----------------------------- einde gegenereerede code ----------------------------------

  }
}
