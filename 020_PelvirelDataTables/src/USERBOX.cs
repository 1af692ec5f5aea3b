/*
 * Wraps a table with a string USERID, a memo column OPMERKING and an integer column KLEUR, each
 * written back with FieldPut. Seek_USERID first sets the USERID order and then looks up the single
 * "userid" pair.
 */
using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Framework;



namespace Pelvirel.Data.Tables
{
    public class USERBOX : DecoratedDbTable, IStronglyTypedDbTable
    {
        public USERBOX() : base(null)
        {
        }
        public USERBOX(DbTable decorated) : base(decorated)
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
        
        /// <summary>
        /// Read as a memo field rather than a character field, though it is written through the
        /// same FieldPut as the plain strings.
        /// </summary>
        public string OPMERKING 
        { 
            get { return base.FieldGetMemo("OPMERKING");  }
            set { base.FieldPut("OPMERKING", value); }
        }
        
        public int KLEUR 
        { 
            get { return base.FieldGetI("KLEUR");  }
            set { base.FieldPut("KLEUR", value); }
        }
        
        public bool SetOrderFast_USERID()
        {
            return base.SetOrderFast("USERID");
        }
        public bool Seek_USERID(SeekString userid)
        { 
            (this as DbTable).SetOrderFast("USERID"); 
            return base.SeekIgnoreNullValues(new object[] { 
                "userid", userid});
        }
    }
}
