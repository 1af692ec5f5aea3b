/*
 * Wraps a Pelvirel.DbTable of license subscriptions, exposing seventeen fields as typed
 * properties, each reading through a FieldGet helper chosen by type and writing through FieldPut.
 * long fields are written as double and short fields as int. The primarykey and CustomerId indexes
 * can be selected directly or through the Seek methods. Each Seek method sets the order by name
 * and then passes one lowercase key and value to SeekIgnoreNullValues.
 */
using System;

namespace Pelvirel.Data.Tables
{
  public class LicenseSubscription : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
  {
    // ----------------------------- gegenereerede code ----------------------------------
    public LicenseSubscription() : base(null)
    {
    }

    public LicenseSubscription(Pelvirel.DbTable decorated) : base(decorated)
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
      // Cast to double for FieldPut; ids up to 2^53 (9007199254740992) survive exactly, and larger
      // ones round. FeatureId and TicketId take the same path.
      set { FieldPut("Id", (double)value);          } 
    }
    public long FeatureId
    {
      get { return FieldGetLI("FeatureId");                } 
      set { FieldPut("FeatureId", (double)value);          } 
    }
    public short Type
    {
      get { return FieldGetSI("Type");     } 
      // Type, State and KeyRetention are shorts read with FieldGetSI and widened to int on write.
      // That conversion is exact for the whole short range, -32768 to 32767.
      set { FieldPut("Type", (int)value);  } 
    }
    public int Number
    {
      get { return FieldGetI("Number");      } 
      set { FieldPut("Number", value);       } 
    }
    public DateTime StartDate
    {
      // The date fields StartDate and EndDate read through FieldGetD, while CreatedOn reads
      // through FieldGetTS.
      get { return FieldGetD("StartDate");        } 
      set { FieldPut("StartDate", value);          } 
    }
    public DateTime EndDate
    {
      get { return FieldGetD("EndDate");        } 
      set { FieldPut("EndDate", value);          } 
    }
    public string CustomerId
    {
      get { return FieldGetC("CustomerId");           } 
      set { FieldPut("CustomerId", value);            } 
    }
    public short State
    {
      get { return FieldGetSI("State");     } 
      set { FieldPut("State", (int)value);  } 
    }
    public short KeyRetention
    {
      get { return FieldGetSI("KeyRetention");     } 
      set { FieldPut("KeyRetention", (int)value);  } 
    }
    public DateTime CreatedOn
    {
      get { return FieldGetTS("CreatedOn");        } 
      set { FieldPut("CreatedOn", value);          } 
    }
    public string CreatedByUserId
    {
      get { return FieldGetC("CreatedByUserId");           } 
      set { FieldPut("CreatedByUserId", value);            } 
    }
    public string SystemId
    {
      get { return FieldGetC("SystemId");           } 
      set { FieldPut("SystemId", value);            } 
    }
    public bool AutoRenew
    {
      get { return FieldGetL("AutoRenew");        } 
      set { FieldPut("AutoRenew", value);         } 
    }
    public bool IsTrial
    {
      get { return FieldGetL("IsTrial");        } 
      set { FieldPut("IsTrial", value);         } 
    }
    public int RateLimitTier
    {
      get { return FieldGetI("RateLimitTier");      } 
      set { FieldPut("RateLimitTier", value);       } 
    }
    public long TicketId
    {
      get { return FieldGetLI("TicketId");                } 
      // TicketId follows the long pattern: read via FieldGetLI, written as a double.
      set { FieldPut("TicketId", (double)value);          } 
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

    
    // search methods
    
    public bool Seek_primarykey( object id )
    {
      // The primarykey index is searched under the key id with an untyped object value.
      this.SetOrderFast("primarykey");
      return SeekIgnoreNullValues(
       "id", id
      );
    }
    
    /// <summary>
    /// CustomerId is a string field, so the seek takes a SeekString. That value is the only key
    /// passed on this index.
    /// </summary>
    public bool Seek_CustomerId( Pelvirel.Data.Common.SeekString customerid )
    {
      this.SetOrderFast("CustomerId");
      return SeekIgnoreNullValues(
       "customerid", customerid
      );
    }
    // ----------------------------- einde gegenereerede code ----------------------------------

  }
}
