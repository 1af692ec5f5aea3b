/*
 * Gives typed access to the profile rows of a wrapped DbTable. Each property reads its column
 * through a getter chosen for the column's type and writes through FieldPut, and Seek_ID selects
 * the ID order before it seeks.
 */
using System;
using Pelvirel.Data.Common;
                        
namespace Pelvirel.Data.Tables
{
    
    public class BraratoProfiel : DecoratedDbTable, IStronglyTypedDbTable
    {
        public BraratoProfiel() : base(null) {}
        public BraratoProfiel(DbTable decorated) : base(decorated) {}
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }
        
        
        public System.Int64 Id
        {
            get { return FieldGetLI("Id"); }
            set { FieldPut("Id", value); }
        }
        
        public string Omschrijving
        {
            get { return FieldGetC("Omschrijving"); }
            set { FieldPut("Omschrijving", value); }
        }
        
        public string Instellingen
        {
            // Read through FieldGetMemo rather than FieldGetC, so this column uses the memo getter
            // while writes still go through the same FieldPut.
            get { return FieldGetMemo("Instellingen"); }
            set { FieldPut("Instellingen", value); }
        }

        

        public bool SetOrderFast_ID()
        {
            return SetOrderFast("ID");
        }

        public bool Seek_ID(System.Int64 id)
        {
            // The ID order is chosen before seeking and is not reset afterwards. Callers that
            // iterate in another order must set it again.
            SetOrderFast("ID");
            return SeekIgnoreNullValues(new object[] { "id", id});
        }
    }
}
