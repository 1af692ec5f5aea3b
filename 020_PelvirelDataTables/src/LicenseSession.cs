/*
 * Wraps a Pelvirel.DbTable of sessions, exposing Id, UserId, DeviceId, CloudId and LastActivity as
 * typed properties through name-keyed FieldGet and FieldPut calls. The id and Activity indexes can
 * be selected directly or through the Seek methods. Each Seek method sets the order by name and
 * passes one lowercase key and value to SeekIgnoreNullValues.
 */
using System;

namespace Pelvirel.Data.Tables
{
  public class LicenseSession : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
  {
    // ----------------------------- gegenereerede code ----------------------------------
    public LicenseSession() : base(null)
    {
    }

    public LicenseSession(Pelvirel.DbTable decorated) : base(decorated)
    {
    }
    public void SetDecorated( Pelvirel.DbTable decorated ) 
    {
      base.Set(decorated);
    }

    // veldmutatiemethoden
    public string Id
    {
      // Id is a string field here, read with FieldGetC, unlike the numeric or Guid ids of the
      // other license tables.
      get { return FieldGetC("Id");           } 
      set { FieldPut("Id", value);            } 
    }
    public string UserId
    {
      get { return FieldGetC("UserId");           } 
      set { FieldPut("UserId", value);            } 
    }
    public string DeviceId
    {
      get { return FieldGetC("DeviceId");           } 
      set { FieldPut("DeviceId", value);            } 
    }
    public string CloudId
    {
      get { return FieldGetC("CloudId");           } 
      set { FieldPut("CloudId", value);            } 
    }
    public DateTime LastActivity
    {
      get { return FieldGetTS("LastActivity");        } 
      set { FieldPut("LastActivity", value);          } 
    }

    // index methods
    public bool SetOrderFast_id()
    {
      // The index name is the lowercase id, while the property is Id. The exact string passed to
      // SetOrderFast is id.
      return SetOrderFast("id");
    }
    public bool SetOrderFast_Activity()
    {
      return SetOrderFast("Activity");
    }

    
    // search methods
    
    public bool Seek_id( Pelvirel.Data.Common.SeekString id )
    {
      this.SetOrderFast("id");
      return SeekIgnoreNullValues(
       "id", id
      );
    }
    
    /// <summary>
    /// Activity is searched by a DateTime passed as is. The setter stores it with FieldPut and the
    /// getter reads it with FieldGetTS.
    /// </summary>
    public bool Seek_Activity( DateTime lastactivity )
    {
      this.SetOrderFast("Activity");
      return SeekIgnoreNullValues(
       "lastactivity", lastactivity
      );
    }
    // ----------------------------- einde gegenereerede code ----------------------------------

  }
}
