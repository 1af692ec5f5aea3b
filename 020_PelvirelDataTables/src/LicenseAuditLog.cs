/*
 * Wraps a Pelvirel.DbTable holding license audit entries, exposing its eight fields as typed
 * properties through name-keyed FieldGet and FieldPut calls. The four indexes are primarykey,
 * CustomerId, LicenseSubscriptionId and LicenseFeatureId. Each Seek method selects one of them by
 * name and passes a single lowercase key and value to SeekIgnoreNullValues.
 */
using System;

namespace Pelvirel.Data.Tables
{
  public class LicenseAuditLog : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
  {
    // ----------------------------- gegenereerede code ----------------------------------
    public LicenseAuditLog() : base(null)
    {
    }

    public LicenseAuditLog(Pelvirel.DbTable decorated) : base(decorated)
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
      // The long reaches FieldPut as a double. A double holds integers exactly only up to 2^53 =
      // 9007199254740992; for example, 9007199254740993 becomes 9007199254740992 on the way. The
      // same cast is used on LicenseFeatureId and LicenseSubscriptionId.
      set { FieldPut("Id", (double)value);          } 
    }
    public string CustomerId
    {
      get { return FieldGetC("CustomerId");           } 
      set { FieldPut("CustomerId", value);            } 
    }
    public long LicenseFeatureId
    {
      get { return FieldGetLI("LicenseFeatureId");                } 
      set { FieldPut("LicenseFeatureId", (double)value);          } 
    }
    public long LicenseSubscriptionId
    {
      get { return FieldGetLI("LicenseSubscriptionId");                } 
      set { FieldPut("LicenseSubscriptionId", (double)value);          } 
    }
    public int Action
    {
      // Action is read with FieldGetI and written with the int overload, unlike the long id
      // fields, so it needs no cast.
      get { return FieldGetI("Action");      } 
      set { FieldPut("Action", value);       } 
    }
    public string Event
    {
      get { return FieldGetC("Event");           } 
      set { FieldPut("Event", value);            } 
    }
    public string UserId
    {
      get { return FieldGetC("UserId");           } 
      set { FieldPut("UserId", value);            } 
    }
    public DateTime OccurredOnUtc
    {
      get { return FieldGetTS("OccurredOnUtc");        } 
      set { FieldPut("OccurredOnUtc", value);          } 
    }

    // index methods
    public bool SetOrderFast_primarykey()
    {
      return SetOrderFast("primarykey");
    }
    public bool SetOrderFast_CustomerId()
    {
      return SetOrderFast("CustomerId");
    }
    public bool SetOrderFast_LicenseSubscriptionId()
    {
      return SetOrderFast("LicenseSubscriptionId");
    }
    public bool SetOrderFast_LicenseFeatureId()
    {
      return SetOrderFast("LicenseFeatureId");
    }

    
    // search methods
    
    public bool Seek_primarykey( object id )
    {
      // The index is named primarykey while the key passed is id. The parameter is object, so any
      // boxed value goes through unchecked by the compiler.
      this.SetOrderFast("primarykey");
      return SeekIgnoreNullValues(
       "id", id
      );
    }
    
    public bool Seek_CustomerId( Pelvirel.Data.Common.SeekString customerid )
    {
      this.SetOrderFast("CustomerId");
      return SeekIgnoreNullValues(
       "customerid", customerid
      );
    }
    
    public bool Seek_LicenseSubscriptionId( long licensesubscriptionid )
    {
      // The index name keeps the field's casing, but the key name passed alongside the value is
      // all lowercase, as in every Seek method here.
      this.SetOrderFast("LicenseSubscriptionId");
      return SeekIgnoreNullValues(
       "licensesubscriptionid", licensesubscriptionid
      );
    }
    
    public bool Seek_LicenseFeatureId( long licensefeatureid )
    {
      this.SetOrderFast("LicenseFeatureId");
      return SeekIgnoreNullValues(
       "licensefeatureid", licensefeatureid
      );
    }
    // ----------------------------- einde gegenereerede code ----------------------------------

  }
}
