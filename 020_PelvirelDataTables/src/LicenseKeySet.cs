/*
 * Wraps a Pelvirel.DbTable so the fields Id, LicenseSubscriptionId and UserId read and write as
 * typed properties through name-keyed FieldGet and FieldPut calls. The Id and
 * LicenseSubscriptionId indexes can be selected directly or through the Seek methods. Each Seek
 * method sets the order by name and then passes one lowercase key and value to
 * SeekIgnoreNullValues.
 */
using System;

namespace Pelvirel.Data.Tables
{
  public class LicenseKeySet : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
  {
    // ----------------------------- gegenereerede code ----------------------------------
    public LicenseKeySet() : base(null)
    {
    }

    public LicenseKeySet(Pelvirel.DbTable decorated) : base(decorated)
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
      // The double cast limits exact round trips to ids at most 2^53 (9007199254740992).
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
      // The Guid Id is searched through an object parameter, so the compiler does not check the
      // value's type.
      this.SetOrderFast("Id");
      return SeekIgnoreNullValues(
       "id", id
      );
    }
    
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
