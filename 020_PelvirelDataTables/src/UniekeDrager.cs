/*
 * Gives a typed view over a table whose rows carry several long identifiers, integer Aantal and
 * Status columns, strings, a memo and two timestamps. Each property maps to one column by its
 * exact name, reads it through the FieldGet accessor that matches its C# type, and writes it back
 * through FieldPut. Three indexes (ID, VPartijNr and PartijNr) can be made current either alone
 * through SetOrderFast_* or as the first step of the matching Seek_*. That Seek_* method then
 * looks up a single long key.
 */
using System;


using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Framework;



namespace Pelvirel.Data.Tables
{
    public class UniekeDrager : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Starts with no wrapped table; one is provided later through SetDecorated.
        /// </summary>
        public UniekeDrager() : base(null)
        {
        }
        public UniekeDrager(DbTable decorated) : base(decorated)
        {
        }
        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }
        
        public long ID 
        { 
            get { return base.FieldGetLI("ID");  }
            set { base.FieldPut("ID", value); }
        }
        
        /// <summary>
        /// Read through FieldGetTS, the same timestamp accessor that LastUpdateTimeStamp uses.
        /// </summary>
        public DateTime Creatie 
        { 
            get { return base.FieldGetTS("Creatie");  }
            set { base.FieldPut("Creatie", value); }
        }
        
        public long Barcode 
        { 
            get { return base.FieldGetLI("Barcode");  }
            set { base.FieldPut("Barcode", value); }
        }
        
        public long PartijNr 
        { 
            get { return base.FieldGetLI("PartijNr");  }
            set { base.FieldPut("PartijNr", value); }
        }
        
        public long VPartijNr 
        { 
            get { return base.FieldGetLI("VPartijNr");  }
            set { base.FieldPut("VPartijNr", value); }
        }
        
        public int Aantal 
        { 
            get { return base.FieldGetI("Aantal");  }
            set { base.FieldPut("Aantal", value); }
        }
        
        public string Locatie 
        { 
            get { return base.FieldGetC("Locatie");  }
            set { base.FieldPut("Locatie", value); }
        }
        
        public string Vestiging 
        { 
            get { return base.FieldGetC("Vestiging");  }
            set { base.FieldPut("Vestiging", value); }
        }
        
        public string Doel 
        { 
            get { return base.FieldGetC("Doel");  }
            set { base.FieldPut("Doel", value); }
        }
        
        public long XorderBarcode 
        { 
            get { return base.FieldGetLI("XorderBarcode");  }
            set { base.FieldPut("XorderBarcode", value); }
        }
        
        /// <summary>
        /// A memo column, so it is read with FieldGetMemo but still written with the same FieldPut
        /// as the other columns.
        /// </summary>
        public string ZPLVerdeelSticker 
        { 
            get { return base.FieldGetMemo("ZPLVerdeelSticker");  }
            set { base.FieldPut("ZPLVerdeelSticker", value); }
        }
        
        public int Status 
        { 
            get { return base.FieldGetI("Status");  }
            set { base.FieldPut("Status", value); }
        }
        
        public long ExternId 
        { 
            get { return base.FieldGetLI("ExternId");  }
            set { base.FieldPut("ExternId", value); }
        }
        
        public string LastUpdateUser 
        { 
            get { return base.FieldGetC("LastUpdateUser");  }
            set { base.FieldPut("LastUpdateUser", value); }
        }
        
        public DateTime LastUpdateTimeStamp 
        { 
            get { return base.FieldGetTS("LastUpdateTimeStamp");  }
            set { base.FieldPut("LastUpdateTimeStamp", value); }
        }
        
        /// <summary>
        /// Returns the bool from the base call, which lets a caller tell whether the ID order was
        /// set. The Seek methods below make the same order switch but discard its result.
        /// </summary>
        public bool SetOrderFast_ID()
        {
            return base.SetOrderFast("ID");
        }
        public bool SetOrderFast_VPartijNr()
        {
            return base.SetOrderFast("VPartijNr");
        }
        public bool SetOrderFast_PartijNr()
        {
            return base.SetOrderFast("PartijNr");
        }
        /// <summary>
        /// Seek_ID(42) sets the ID order and then passes {"id", 42}. The long is boxed into the
        /// object array, and because a long cannot be null, the pair always carries a value.
        /// </summary>
        public bool Seek_ID(long id)
        { 
            (this as DbTable).SetOrderFast("ID"); 
            return base.SeekIgnoreNullValues(new object[] { 
                "id", id});
        }
        public bool Seek_VPartijNr(long vpartijnr)
        { 
            (this as DbTable).SetOrderFast("VPartijNr"); 
            return base.SeekIgnoreNullValues(new object[] { 
                "vpartijnr", vpartijnr});
        }
        public bool Seek_PartijNr(long partijnr)
        { 
            (this as DbTable).SetOrderFast("PartijNr"); 
            return base.SeekIgnoreNullValues(new object[] { 
                "partijnr", partijnr});
        }
    }
}
