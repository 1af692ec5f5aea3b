/*
 * Exposes a route-to-article link row of a wrapped DbTable as typed properties: RITID is read as
 * Int32 and ARTNR as a string. It defines no order or seek helpers of its own.
 */
using System;
using Pelvirel.Data.Common;
                        
namespace Pelvirel.Data.Tables
{
    
    public class BraratoRitArtikel : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Passing null leaves the wrapper empty until SetDecorated supplies a table.
        /// </summary>
        public BraratoRitArtikel() : base(null) {}
        public BraratoRitArtikel(DbTable decorated) : base(decorated) {}
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }
        
        
        /// <summary>
        /// A 32-bit value, matching the Int32 Id of BraratoRit.
        /// </summary>
        public System.Int32 RITID
        {
            get { return FieldGetI("RITID"); }
            set { FieldPut("RITID", value); }
        }
        
        public string ARTNR
        {
            get { return FieldGetC("ARTNR"); }
            set { FieldPut("ARTNR", value); }
        }
    }
}
