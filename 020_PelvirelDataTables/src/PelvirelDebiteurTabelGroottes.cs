/*
 * Maps debtor table-size rows of a wrapped DbTable with a timestamp, debtor number, table name and
 * size. Only a DEBNR order and its seek are exposed.
 */
using System;
using Pelvirel.Data.Common;
                        
namespace Pelvirel.Data.Tables
{
    
    public class PelvirelDebiteurTabelGroottes : DecoratedDbTable, IStronglyTypedDbTable
    {
        public PelvirelDebiteurTabelGroottes() : base(null) {}
        public PelvirelDebiteurTabelGroottes(DbTable decorated) : base(decorated) {}
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }
        
        
        public System.DateTime GEMAILD
        {
            // A timestamp read through FieldGetTS and exposed as DateTime.
            get { return FieldGetTS("GEMAILD"); }
            set { FieldPut("GEMAILD", value); }
        }
        
        public string DEBNR
        {
            get { return FieldGetC("DEBNR"); }
            set { FieldPut("DEBNR", value); }
        }
        
        public string TABELNAAM
        {
            get { return FieldGetC("TABELNAAM"); }
            set { FieldPut("TABELNAAM", value); }
        }
        
        public string GROOTTE
        {
            // The size is a string column read through FieldGetC, not a number, so callers must
            // parse it for arithmetic.
            get { return FieldGetC("GROOTTE"); }
            set { FieldPut("GROOTTE", value); }
        }

        

        public bool SetOrderFast_DEBNR()
        {
            return SetOrderFast("DEBNR");
        }

        /// <summary>
        /// Seeks with { "debnr", debnr } under the DEBNR order. A debtor can have one row per table
        /// name.
        /// </summary>
        public bool Seek_DEBNR(Pelvirel.Data.Common.SeekString debnr)
        {
            SetOrderFast("DEBNR");
            return SeekIgnoreNullValues(new object[] { "debnr", debnr});
        }
    }
}
