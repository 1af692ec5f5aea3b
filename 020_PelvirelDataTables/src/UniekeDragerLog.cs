/*
 * Gives typed columns for log rows tied to a UniekeDragerId, with a Timestamp, a short EventType
 * read by FieldGetSI, a UserId and a string Payload. Seek_UniekeDragerId sets the UniekeDragerId
 * order and looks up that single long key, so rows sharing one UniekeDragerId value are reached
 * through this index.
 */
using System;


using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Framework;



namespace Pelvirel.Data.Tables
{
    public class UniekeDragerLog : DecoratedDbTable, IStronglyTypedDbTable
    {
        public UniekeDragerLog() : base(null)
        {
        }
        public UniekeDragerLog(DbTable decorated) : base(decorated)
        {
        }
        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }
        
        public long UniekeDragerId 
        { 
            get { return base.FieldGetLI("UniekeDragerId");  }
            set { base.FieldPut("UniekeDragerId", value); }
        }
        
        public DateTime Timestamp 
        { 
            get { return base.FieldGetTS("Timestamp");  }
            set { base.FieldPut("Timestamp", value); }
        }
        
        public short EventType 
        { 
            get { return base.FieldGetSI("EventType");  }
            set { base.FieldPut("EventType", value); }
        }
        
        public string UserId 
        { 
            get { return base.FieldGetC("UserId");  }
            set { base.FieldPut("UserId", value); }
        }
        
        /// <summary>
        /// Read with FieldGetC, the character accessor, not with FieldGetMemo as the memo columns
        /// in the other tables are.
        /// </summary>
        public string Payload 
        { 
            get { return base.FieldGetC("Payload");  }
            set { base.FieldPut("Payload", value); }
        }
        
        public bool SetOrderFast_UniekeDragerId()
        {
            return base.SetOrderFast("UniekeDragerId");
        }
        /// <summary>
        /// For example, Seek_UniekeDragerId(7) passes {"uniekedragerid", 7}; the key name is
        /// lower-cased while the order name keeps its mixed case.
        /// </summary>
        public bool Seek_UniekeDragerId(long uniekedragerid)
        { 
            (this as DbTable).SetOrderFast("UniekeDragerId"); 
            return base.SeekIgnoreNullValues(new object[] { 
                "uniekedragerid", uniekedragerid});
        }
    }
}
