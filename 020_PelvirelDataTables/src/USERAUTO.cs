/*
 * Gives typed access to a user row holding two string columns and four flags. Strings are read
 * with FieldGetC, flags with FieldGetL, and both are written through FieldPut under their exact
 * column names. Seek_USERID first switches the wrapped table's order to the USERID index and then
 * seeks with a flat list of name/value pairs, so a seek always runs on that order regardless of
 * what order was set before.
 */
using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Framework;



namespace Pelvirel.Data.Tables
{
    public class USERAUTO : DecoratedDbTable, IStronglyTypedDbTable
    {
        public USERAUTO() : base(null)
        {
        }
        public USERAUTO(DbTable decorated) : base(decorated)
        {
        }
        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }
        
        public string USERID 
        { 
            get { return base.FieldGetC("USERID");  }
            set { base.FieldPut("USERID", value); }
        }
        
        public string AUTOUSER 
        { 
            get { return base.FieldGetC("AUTOUSER");  }
            set { base.FieldPut("AUTOUSER", value); }
        }
        
        public bool USEKOLOMMEN 
        { 
            get { return base.FieldGetL("USEKOLOMMEN");  }
            set { base.FieldPut("USEKOLOMMEN", value); }
        }
        
        public bool SORTERINGVIA 
        { 
            get { return base.FieldGetL("SORTERINGVIA");  }
            set { base.FieldPut("SORTERINGVIA", value); }
        }
        
        public bool CTRLF12VIA 
        { 
            get { return base.FieldGetL("CTRLF12VIA");  }
            set { base.FieldPut("CTRLF12VIA", value); }
        }
        
        public bool SNELDOORSTUREN2VIA 
        { 
            get { return base.FieldGetL("SNELDOORSTUREN2VIA");  }
            set { base.FieldPut("SNELDOORSTUREN2VIA", value); }
        }
        
        public bool SetOrderFast_USERID()
        {
            return base.SetOrderFast("USERID");
        }
        /// <summary>
        /// Pairs go in as "userid", userid, "autouser", autouser. Calling Seek_USERID(u) without a
        /// second argument builds {"userid", u, "autouser", null}. The bool returned by
        /// SetOrderFast here is not checked, so the caller only receives the seek's result.
        /// </summary>
        public bool Seek_USERID(SeekString userid, SeekString? autouser = null)
        { 
            (this as DbTable).SetOrderFast("USERID"); 
            return base.SeekIgnoreNullValues(new object[] { 
                "userid", userid, "autouser", autouser});
        }
    }
}
