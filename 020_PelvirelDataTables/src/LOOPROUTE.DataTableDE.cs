/*
 * Typed view over a DbTable with a long KEY, a memo column LOCATIES, a text description and a
 * flag; Seek_KEY selects the KEY order and seeks one long.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel;

namespace Pelvirel.Data.Tables
{
    public class LOOPROUTE : DecoratedDbTable, IStronglyTypedDbTable
    {
        
        public LOOPROUTE() : 
                base()
        {
        }
        
        public LOOPROUTE(DbTable decorated) : 
                base(decorated)
        {
        }
        
        public void SetDecorated(DbTable decorated)
        {
            this.Set(decorated);
        }
        
        public long KEY
        {
            get
            {
                return this.FieldGetLI("KEY");
            }
            set
            {
                this.FieldPut("KEY", ((Int64)(value)));
            }
        }
        
        /// <summary>
        /// Unlike the other text columns, this one is read through FieldGetMemo, while the setter
        /// uses the same FieldPut as plain text.
        /// </summary>
        public string LOCATIES
        {
            get
            {
                return this.FieldGetMemo("LOCATIES");
            }
            set
            {
                this.FieldPut("LOCATIES", value);
            }
        }
        
        public string OMSCHR
        {
            get
            {
                return this.FieldGetC("OMSCHR");
            }
            set
            {
                this.FieldPut("OMSCHR", value);
            }
        }
        
        public bool NOBIJBEST
        {
            get
            {
                return this.FieldGetL("NOBIJBEST");
            }
            set
            {
                this.FieldPut("NOBIJBEST", value);
            }
        }
        
        public bool SetOrderFast_KEY()
        {
            return this.SetOrderFast("KEY");
        }
        
        /// <summary>
        /// Selects the KEY order, then seeks the long under the name key and returns that seek's
        /// bool.
        /// </summary>
        public bool Seek_KEY(long key)
        {
            this.SetOrderFast("KEY");
            return this.SeekIgnoreNullValues("key", key);
        }
    }
}
