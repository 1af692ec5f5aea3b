/*
 * Maps a shopping list row onto typed properties and seeks on three orders. ShoppingListID is read
 * with FieldGetLI, Naam and Debnr with FieldGetC, and the two dates with FieldGetTS. Every setter
 * calls FieldPut under the same column name. The Debnr and Naam orders cover the same two columns
 * in opposite sequence, so either column can lead a seek.
 */
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    public class ShoppingList : DecoratedDbTable, IStronglyTypedDbTable
    {
        public ShoppingList() : base(null) { }
        public ShoppingList(Pelvirel.DbTable decorated) : base(decorated) { }
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            base.Set(decorated);
        }
        public long ShoppingListID
        {
            get { return FieldGetLI("ShoppingListID"); }
            set { FieldPut("ShoppingListID", value); }
        }
        public string Naam
        {
            get { return FieldGetC("Naam"); }
            set { FieldPut("Naam", value); }
        }
        public string Debnr
        {
            get { return FieldGetC("Debnr"); }
            set { FieldPut("Debnr", value); }
        }
        public DateTime CreatieDatum
        {
            get { return FieldGetTS("CreatieDatum"); }
            set { FieldPut("CreatieDatum", value); }
        }
        /// <summary>
        /// DatumLaatstGewijzigd changes only when assigned; writing other properties does not
        /// update it here.
        /// </summary>
        public DateTime DatumLaatstGewijzigd
        {
            get { return FieldGetTS("DatumLaatstGewijzigd"); }
            set { FieldPut("DatumLaatstGewijzigd", value); }
        }
        public bool SetOrderFast_ShoppingListID() { return SetOrderFast("ShoppingListID"); }
        public bool SetOrderFast_Debnr() { return SetOrderFast("Debnr"); }
        public bool SetOrderFast_Naam() { return SetOrderFast("Naam"); }
        public bool Seek_ShoppingListID(long shoppinglistid) { SetOrderFast("ShoppingListID"); return SeekIgnoreNullValues("shoppinglistid", shoppinglistid); }
        public bool Seek_Debnr(SeekString debnr, SeekString? naam = null) { SetOrderFast("Debnr"); return SeekIgnoreNullValues("debnr", debnr, "naam", naam); }
        /// <summary>
        /// Mirror of Seek_Debnr: Seek_Naam(n) calls SeekIgnoreNullValues("naam", n, "debnr", null)
        /// after switching to the Naam order.
        /// </summary>
        public bool Seek_Naam(SeekString naam, SeekString? debnr = null) { SetOrderFast("Naam"); return SeekIgnoreNullValues("naam", naam, "debnr", debnr); }
    }
}
