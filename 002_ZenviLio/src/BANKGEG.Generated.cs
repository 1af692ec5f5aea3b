/*
 * Declares the BANKGEG table with seven columns, one integer and six length-limited strings, plus
 * a single-column B-tree index on BANKID. It derives from the plain Table and overrides neither
 * the primary key nor relations.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio 
{
    public class BANKGEG : Table
    {
        
        public FieldInteger BANKID;
        public FieldString NAAMBANK;
        public FieldString IBAN;
        public FieldString BIC;
        public FieldString SORTCODE;
        public FieldString BANKGEGOMS;
        public FieldString BANKREKNR;
        
        public IndexBTree _BANKID;
        
        public BANKGEG()
        {
            this.Name = "BANKGEG";
        }
        
        public override void InitFields()
        {
            BANKID = this.Integer("BANKID");
            NAAMBANK = this.String("NAAMBANK", 50);
            // IBAN allows 34 characters and BIC 11, which are the maximum lengths those code
            // formats define.
            IBAN = this.String("IBAN", 34);
            BIC = this.String("BIC", 11);
            SORTCODE = this.String("SORTCODE", 20);
            BANKGEGOMS = this.String("BANKGEGOMS", 50);
            BANKREKNR = this.String("BANKREKNR", 20);
        }
        
        public override void InitIndexes()
        {
            _BANKID = this.Index("BANKID").
                _(BANKID);
        }
    }
}
