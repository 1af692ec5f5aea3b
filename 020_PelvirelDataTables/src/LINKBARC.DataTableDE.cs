/*
 * Wraps a DbTable with typed properties for two long columns and a text column. It offers two
 * lookups, each of which selects its order (KEYBARC or ORDERBARC) and then seeks one long value.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel;

namespace Pelvirel.Data.Tables
{
    public class LINKBARC : DecoratedDbTable, IStronglyTypedDbTable
    {
        
        public LINKBARC() : 
                base()
        {
        }
        
        public LINKBARC(DbTable decorated) : 
                base(decorated)
        {
        }
        
        public void SetDecorated(DbTable decorated)
        {
            this.Set(decorated);
        }
        
        /// <summary>
        /// Long columns are read through FieldGetLI. The Int64 cast in the setter leaves the value
        /// unchanged and only makes the FieldPut argument type explicit.
        /// </summary>
        public long KEYBARC
        {
            get
            {
                return this.FieldGetLI("KEYBARC");
            }
            set
            {
                this.FieldPut("KEYBARC", ((Int64)(value)));
            }
        }
        
        public long ORDERBARC
        {
            get
            {
                return this.FieldGetLI("ORDERBARC");
            }
            set
            {
                this.FieldPut("ORDERBARC", ((Int64)(value)));
            }
        }
        
        public string DEBNR
        {
            get
            {
                return this.FieldGetC("DEBNR");
            }
            set
            {
                this.FieldPut("DEBNR", value);
            }
        }
        
        public bool SetOrderFast_KEYBARC()
        {
            return this.SetOrderFast("KEYBARC");
        }
        
        public bool SetOrderFast_ORDERBARC()
        {
            return this.SetOrderFast("ORDERBARC");
        }
        
        public bool Seek_KEYBARC(long keybarc)
        {
            this.SetOrderFast("KEYBARC");
            return this.SeekIgnoreNullValues("keybarc", keybarc);
        }
        
        /// <summary>
        /// Takes the same two steps as Seek_KEYBARC, but under the ORDERBARC order and with the key
        /// name orderbarc.
        /// </summary>
        public bool Seek_ORDERBARC(long orderbarc)
        {
            this.SetOrderFast("ORDERBARC");
            return this.SeekIgnoreNullValues("orderbarc", orderbarc);
        }
    }
}
