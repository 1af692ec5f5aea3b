/*
 * Typed view over a DbTable with a long ID and a text Description; Seek_ID selects the ID order
 * and then seeks one long under the name id.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel;

namespace Pelvirel.Data.Tables
{
    public class LogisticAgent : DecoratedDbTable, IStronglyTypedDbTable
    {
        
        public LogisticAgent() : 
                base()
        {
        }
        
        public LogisticAgent(DbTable decorated) : 
                base(decorated)
        {
        }
        
        public void SetDecorated(DbTable decorated)
        {
            this.Set(decorated);
        }
        
        /// <summary>
        /// Read with FieldGetLI; the Int64 cast in the setter leaves the long unchanged.
        /// </summary>
        public long ID
        {
            get
            {
                return this.FieldGetLI("ID");
            }
            set
            {
                this.FieldPut("ID", ((Int64)(value)));
            }
        }
        
        public string Description
        {
            get
            {
                return this.FieldGetC("Description");
            }
            set
            {
                this.FieldPut("Description", value);
            }
        }
        
        public bool SetOrderFast_ID()
        {
            return this.SetOrderFast("ID");
        }
        
        /// <summary>
        /// Returns the seek's bool; the bool from selecting the order is not returned.
        /// </summary>
        public bool Seek_ID(long id)
        {
            this.SetOrderFast("ID");
            return this.SeekIgnoreNullValues("id", id);
        }
    }
}
