/*
 * Exposes three string columns of a wrapped DbTable as typed properties. Each getter reads through
 * FieldGetC and each setter writes through FieldPut under the same column name, on whichever table
 * the constructor or SetDecorated last handed to the base.
 */
using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Framework;



namespace Pelvirel.Data.Tables
{
    public class URLMAPPING : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Passes null as the wrapped table, so a table has to be supplied afterwards through
        /// SetDecorated.
        /// </summary>
        public URLMAPPING() : base(null)
        {
        }
        public URLMAPPING(DbTable decorated) : base(decorated)
        {
        }
        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }
        
        public string ORIGINALURL 
        { 
            get { return base.FieldGetC("ORIGINALURL");  }
            set { base.FieldPut("ORIGINALURL", value); }
        }
        
        public string CULTURE 
        { 
            get { return base.FieldGetC("CULTURE");  }
            set { base.FieldPut("CULTURE", value); }
        }
        
        public string URLTRANSLATION 
        { 
            get { return base.FieldGetC("URLTRANSLATION");  }
            set { base.FieldPut("URLTRANSLATION", value); }
        }
    }
}
