/*
 * Gives typed access to rows keyed by a long Id and linked to a long UniqueCarrierId. Each row has
 * creation and resolution timestamp/user pairs, short Status, Type and Correction columns, an int
 * KieslijstValue and a string Payload. Unlike the other tables here, the lookup index is named
 * "primarykey" rather than after a column, and its seek takes an untyped key.
 */
using System;


using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Framework;



namespace Pelvirel.Data.Tables
{
    public class UniqueCarrierDiscrepancy : DecoratedDbTable, IStronglyTypedDbTable
    {
        public UniqueCarrierDiscrepancy() : base(null)
        {
        }
        public UniqueCarrierDiscrepancy(DbTable decorated) : base(decorated)
        {
        }
        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }
        
        public long Id 
        { 
            get { return base.FieldGetLI("Id");  }
            set { base.FieldPut("Id", value); }
        }
        
        public long UniqueCarrierId 
        { 
            get { return base.FieldGetLI("UniqueCarrierId");  }
            set { base.FieldPut("UniqueCarrierId", value); }
        }
        
        public DateTime CreatedAt 
        { 
            get { return base.FieldGetTS("CreatedAt");  }
            set { base.FieldPut("CreatedAt", value); }
        }
        
        public string CreatedBy 
        { 
            get { return base.FieldGetC("CreatedBy");  }
            set { base.FieldPut("CreatedBy", value); }
        }
        
        /// <summary>
        /// Typed as a non-nullable DateTime like CreatedAt, so the property itself carries no null
        /// state.
        /// </summary>
        public DateTime ResolvedAt 
        { 
            get { return base.FieldGetTS("ResolvedAt");  }
            set { base.FieldPut("ResolvedAt", value); }
        }
        
        public string ResolvedBy 
        { 
            get { return base.FieldGetC("ResolvedBy");  }
            set { base.FieldPut("ResolvedBy", value); }
        }
        
        public short Status 
        { 
            get { return base.FieldGetSI("Status");  }
            set { base.FieldPut("Status", value); }
        }
        
        public short Type 
        { 
            get { return base.FieldGetSI("Type");  }
            set { base.FieldPut("Type", value); }
        }
        
        public int KieslijstValue 
        { 
            get { return base.FieldGetI("KieslijstValue");  }
            set { base.FieldPut("KieslijstValue", value); }
        }
        
        public short Correction 
        { 
            get { return base.FieldGetSI("Correction");  }
            set { base.FieldPut("Correction", value); }
        }
        
        public string Payload 
        { 
            get { return base.FieldGetC("Payload");  }
            set { base.FieldPut("Payload", value); }
        }
        
        /// <summary>
        /// Sets the order by the index name "primarykey", which is not one of this class's column
        /// names.
        /// </summary>
        public bool SetOrderFast_primarykey()
        {
            return base.SetOrderFast("primarykey");
        }
        /// <summary>
        /// Because id is typed as object, the value goes into the array as given; for example,
        /// Seek_primarykey(12L) passes {"id", 12L}. A null id also compiles and goes in as a null
        /// pair value.
        /// </summary>
        public bool Seek_primarykey(object id)
        { 
            (this as DbTable).SetOrderFast("primarykey"); 
            return base.SeekIgnoreNullValues(new object[] { 
                "id", id});
        }
    }
}
