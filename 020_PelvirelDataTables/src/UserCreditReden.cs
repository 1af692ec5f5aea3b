/*
 * Gives a typed view over rows with a long ID, a string USERID and an int KeuzeNr. Two indexes, ID
 * and USERID, can each be set on its own or is set by its Seek_* method just before that method
 * looks up one key pair.
 */
using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Framework;



namespace Pelvirel.Data.Tables
{
    public class UserCreditReden : DecoratedDbTable, IStronglyTypedDbTable
    {
        public UserCreditReden() : base(null)
        {
        }
        public UserCreditReden(DbTable decorated) : base(decorated)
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
        
        public string USERID 
        { 
            get { return base.FieldGetC("USERID");  }
            set { base.FieldPut("USERID", value); }
        }
        
        /// <summary>
        /// No order or seek method is given for KeuzeNr in this class; lookups go through the ID or
        /// USERID index.
        /// </summary>
        public int KeuzeNr 
        { 
            get { return base.FieldGetI("KeuzeNr");  }
            set { base.FieldPut("KeuzeNr", value); }
        }
        
        public bool SetOrderFast_ID()
        {
            return base.SetOrderFast("ID");
        }
        public bool SetOrderFast_USERID()
        {
            return base.SetOrderFast("USERID");
        }
        public bool Seek_ID(long id)
        { 
            (this as DbTable).SetOrderFast("ID"); 
            return base.SeekIgnoreNullValues(new object[] { 
                "id", id});
        }
        public bool Seek_USERID(SeekString userid)
        { 
            (this as DbTable).SetOrderFast("USERID"); 
            return base.SeekIgnoreNullValues(new object[] { 
                "userid", userid});
        }
    }
}
