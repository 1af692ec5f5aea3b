/*
 * Wraps a DbTable of rows with an integer ID and an Omschrijving text column, with one order and
 * one seek on ID.
 */
using Pelvirel;
using Pelvirel.Common;
using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class EindcontroleGroep : DecoratedDbTable, IStronglyTypedDbTable
    {
        public EindcontroleGroep() : base(null) { }
        public EindcontroleGroep(DbTable decorated) : base(decorated) { }
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }


        //Velden

        public int ID
        {
            get => FieldGetI("ID"); 
            set => FieldPut("ID", value);
        }

        public string Omschrijving
        {
            get => FieldGetC("Omschrijving"); 
            set => FieldPut("Omschrijving", value);
        }


        //Convenience functies

        public bool SetOrderFast_ID()
        {
            return SetOrderFast("ID");
        }

        /// <summary>
        /// Seek_ID(7) switches to the ID order and sends ("id", 7); the table stays on that order
        /// afterwards.
        /// </summary>
        public bool Seek_ID(int id)
        {
            SetOrderFast("ID");
            return SeekIgnoreNullValues("id", id);
        }
    }
}
