/*
 * Exposes the columns of a decorated DbTable as typed properties and provides lookups under two
 * orders, VOORCOD and VPARTIJNR. Its columns overlap with those in PARTMUTS: codes, date, time,
 * batch number, article text, purchase date, two prices and two quantities. The shared columns use
 * the same getters and types in both classes. Each Seek sets its order before seeking and returns
 * only the seek result.
 */
using System;
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Voorraadboekingsbestand
    /// </summary>
    public class PARTTRAN : DecoratedDbTable, IStronglyTypedDbTable
    {
        public PARTTRAN() : base(null) {}
        public PARTTRAN(DbTable decorated) : base(decorated) {}

        public void SetDecorated(DbTable decorated) => Set(decorated);



        public string VOORCOD
        {
            get => FieldGetC("VOORCOD");
            set => FieldPut("VOORCOD", value);
        }
        public string VERKCOD
        {
            get => FieldGetC("VERKCOD");
            set => FieldPut("VERKCOD", value);
        }
        /// <summary>
        /// DATUM is read as a date while TIJD, the next column, is text, so date and time are kept
        /// apart.
        /// </summary>
        public DateTime DATUM
        {
            get => FieldGetD("DATUM");
            set => FieldPut("DATUM", value);
        }
        public string TIJD
        {
            get => FieldGetC("TIJD");
            set => FieldPut("TIJD", value);
        }
        public long VPARTIJNR
        {
            get => FieldGetLI("VPARTIJNR");
            set => FieldPut("VPARTIJNR", value);
        }
        public string ARTTXT
        {
            get => FieldGetC("ARTTXT");
            set => FieldPut("ARTTXT", value);
        }
        public DateTime INKDAT
        {
            get => FieldGetD("INKDAT");
            set => FieldPut("INKDAT", value);
        }
        public double PRIJS_1
        {
            get => FieldGetF("PRIJS_1");
            set => FieldPut("PRIJS_1", value);
        }
        public double PRIJS_2
        {
            get => FieldGetF("PRIJS_2");
            set => FieldPut("PRIJS_2", value);
        }
        public int AANTAL_1
        {
            get => FieldGetI("AANTAL_1");
            set => FieldPut("AANTAL_1", value);
        }
        public int AANTAL_2
        {
            get => FieldGetI("AANTAL_2");
            set => FieldPut("AANTAL_2", value);
        }



        /// <summary>
        /// Changes the active order only and returns SetOrderFast's result without moving to any
        /// row.
        /// </summary>
        public bool SetOrderFast_VOORCOD()
        {
            return SetOrderFast("VOORCOD");
        }

        public bool SetOrderFast_VPARTIJNR()
        {
            return SetOrderFast("VPARTIJNR");
        }


        /// <summary>
        /// voorcod is required and datum optional; when datum is omitted, it is passed as null
        /// alongside voorcod under the VOORCOD order.
        /// </summary>
        public bool Seek_VOORCOD(SeekString voorcod, DateTime? datum = null)
        {
            ((DbTable)this).SetOrderFast("VOORCOD");
            return SeekIgnoreNullValues("voorcod", voorcod, "datum", datum);
        }


        /// <summary>
        /// Forces the VPARTIJNR order and ignores that call's bool, then seeks a single long key.
        /// </summary>
        public bool Seek_VPARTIJNR(long vpartijnr)
        {
            ((DbTable)this).SetOrderFast("VPARTIJNR");
            return SeekIgnoreNullValues("vpartijnr", vpartijnr);
        }


    }
}
