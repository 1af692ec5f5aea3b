/*
 * Wraps a decorated table to read and write status records by column name, with typed properties
 * for ids, user fields, two timestamps, a memo text and a memo flag. Each of its eight named
 * orders has a SetOrderFast_ method. The Seek_ methods set their order first and then pass
 * key-name and value pairs to SeekIgnoreNullValues, so a seek's result depends on the order it
 * chose. Two filters narrow the table by DESTUSER: one to blank or null entries, and one to a
 * given value padded to eight characters.
 */
namespace Pelvirel.Data.Tables
{
    using System;
    using Pelvirel;
    using Pelvirel.Data.Common;
    
    
    public class STATUS : DecoratedDbTable, IStronglyTypedDbTable
    {
        public STATUS() :
                base(null)
        {
        }
        
        public STATUS(Pelvirel.DbTable decorated) :
                base(decorated)
        {
        }
        
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            this.Set(decorated);
        }
        
        public long STATUSID
        {
            get
            {
                return this.FieldGetLI("STATUSID");
            }
            set
            {
                this.FieldPut("STATUSID", value);
            }
        }
        
        public string VINKUSERID
        {
            get
            {
                return this.FieldGetC("VINKUSERID");
            }
            set
            {
                this.FieldPut("VINKUSERID", value);
            }
        }
        
        public string USERID
        {
            get
            {
                return this.FieldGetC("USERID");
            }
            set
            {
                this.FieldPut("USERID", value);
            }
        }
        
        /// <summary>
        /// STATUSTIME and VINKTIME are the two timestamp columns, both read with FieldGetTS and
        /// exposed as DateTime.
        /// </summary>
        public DateTime STATUSTIME
        {
            get
            {
                return this.FieldGetTS("STATUSTIME");
            }
            set
            {
                this.FieldPut("STATUSTIME", value);
            }
        }
        
        /// <summary>
        /// TEXT is read with FieldGetMemo, unlike the other string properties here, which use
        /// FieldGetC.
        /// </summary>
        public string TEXT
        {
            get
            {
                return this.FieldGetMemo("TEXT");
            }
            set
            {
                this.FieldPut("TEXT", value);
            }
        }
        
        /// <summary>
        /// Read with FieldGetL and exposed as bool; it is the leading key of both the ISMEMO and
        /// ISMEMO2 orders.
        /// </summary>
        public bool ISMEMO
        {
            get
            {
                return this.FieldGetL("ISMEMO");
            }
            set
            {
                this.FieldPut("ISMEMO", value);
            }
        }
        
        public DateTime VINKTIME
        {
            get
            {
                return this.FieldGetTS("VINKTIME");
            }
            set
            {
                this.FieldPut("VINKTIME", value);
            }
        }
        
        public string DESTUSER
        {
            get
            {
                return this.FieldGetC("DESTUSER");
            }
            set
            {
                this.FieldPut("DESTUSER", value);
            }
        }
        
        public string WEBDEBNR
        {
            get
            {
                return this.FieldGetC("WEBDEBNR");
            }
            set
            {
                this.FieldPut("WEBDEBNR", value);
            }
        }
        
        public bool SetOrderFast_STATUSID()
        {
            return this.SetOrderFast("STATUSID");
        }
        
        public bool SetOrderFast_TIMEDESC()
        {
            return this.SetOrderFast("TIMEDESC");
        }
        
        public bool SetOrderFast_ISMEMO()
        {
            return this.SetOrderFast("ISMEMO");
        }
        
        public bool SetOrderFast_DESTUSER()
        {
            return this.SetOrderFast("DESTUSER");
        }
        
        /// <summary>
        /// ISMEMO2 is a second order that leads with ismemo. Seek_ISMEMO pairs ismemo with
        /// statustime, while Seek_ISMEMO2 pairs it with statusid.
        /// </summary>
        public bool SetOrderFast_ISMEMO2()
        {
            return this.SetOrderFast("ISMEMO2");
        }
        
        public bool SetOrderFast_STATUSDESC()
        {
            return this.SetOrderFast("STATUSDESC");
        }
        
        public bool SetOrderFast_DESTUSERDESC()
        {
            return this.SetOrderFast("DESTUSERDESC");
        }
        
        public bool SetOrderFast_WEBDEBNRDESC()
        {
            return this.SetOrderFast("WEBDEBNRDESC");
        }
        
        public bool Seek_STATUSID(long statusid)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("STATUSID");
            return this.SeekIgnoreNullValues("statusid", statusid);
        }
        
        /// <summary>
        /// The order is named TIMEDESC, but the key passed to the seek is named "statustime".
        /// </summary>
        public bool Seek_TIMEDESC(DateTime statustime)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("TIMEDESC");
            return this.SeekIgnoreNullValues("statustime", statustime);
        }
        
        /// <summary>
        /// statustime is optional; Seek_ISMEMO(true) passes "ismemo" true and "statustime" null.
        /// </summary>
        public bool Seek_ISMEMO(
                    bool ismemo, 
                    DateTime? statustime = null)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("ISMEMO");
            return this.SeekIgnoreNullValues(
                        "ismemo", 
                        ismemo, 
                        "statustime", 
                        statustime);
        }
        
        public bool Seek_DESTUSER(
                    SeekString destuser, 
                    long? statusid = null)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("DESTUSER");
            return this.SeekIgnoreNullValues(
                        "destuser", 
                        destuser, 
                        "statusid", 
                        statusid);
        }
        
        public bool Seek_ISMEMO2(
                    bool ismemo, 
                    long? statusid = null)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("ISMEMO2");
            return this.SeekIgnoreNullValues(
                        "ismemo", 
                        ismemo, 
                        "statusid", 
                        statusid);
        }
        
        /// <summary>
        /// Uses the same single statusid key as Seek_STATUSID, but under the STATUSDESC order.
        /// </summary>
        public bool Seek_STATUSDESC(long statusid)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("STATUSDESC");
            return this.SeekIgnoreNullValues("statusid", statusid);
        }
        
        /// <summary>
        /// Three-part key in the sequence destuser, userid, statusid, with the last two defaulting
        /// to null. For example, Seek_DESTUSERDESC(d, statusid: 7) passes userid as null between
        /// the two given values.
        /// </summary>
        public bool Seek_DESTUSERDESC(
                    SeekString destuser, 
                    SeekString? userid = null, 
                    long? statusid = null)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("DESTUSERDESC");
            return this.SeekIgnoreNullValues(
                        "destuser", 
                        destuser, 
                        "userid", 
                        userid, 
                        "statusid", 
                        statusid);
        }
        
        public bool Seek_WEBDEBNRDESC(
                    SeekString webdebnr, 
                    long? statusid = null)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("WEBDEBNRDESC");
            return this.SeekIgnoreNullValues(
                        "webdebnr", 
                        webdebnr, 
                        "statusid", 
                        statusid);
        }
        
        /// <summary>
        /// Unlike the Seek_ methods, this calls SeekSoftIgnoreNullValues and names its key
        /// "STATUSID" in upper case.
        /// </summary>
        public bool SeekSoft_STATUSID(long STATUSID)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("STATUSID");
            return this.SeekSoftIgnoreNullValues("STATUSID", STATUSID);
        }
        
        /// <summary>
        /// The literal holds eight spaces, the same width SetFilter_DESTUSER pads to, so an
        /// all-blank destination and a null one both pass. The two false arguments are the same
        /// ones SetFilter_DESTUSER passes.
        /// </summary>
        public bool SetFilter_EMPTYDESTUSER()
        {
            return this.SetFilter("(DESTUSER='        ' OR DESTUSER=null)", false, false);
        }
        
        public bool SetFilter_DESTUSER(string destination)
        {
            // The destination is right-padded to eight characters to match the stored fixed width.
            // For example, "JAN" becomes "JAN     ". Quotes in the value are doubled in the filter text.
            return this.SetFilter(SystemExtensions2.F("DESTUSER='{0}'", FString.PadR(destination, 8).Replace("'", "''")), false, false);
        }
    }
}
