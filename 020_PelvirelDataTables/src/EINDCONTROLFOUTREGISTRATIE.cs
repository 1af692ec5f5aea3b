/*
 * Wraps a DbTable of registration rows that hold a long Id, a user id, two pairs of code and name
 * columns, a check timestamp, debtor, order and article references, and the user id and name of
 * whoever booked it off. Properties map one to one onto columns, with typed getters for reads and
 * FieldPut for writes. The only order and seek are on Id, and the seek switches to that order
 * before it searches.
 */
using Pelvirel;
using Pelvirel.Common;
using Pelvirel.Data;
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    public class EINDCONTROLFOUTREGISTRATIE : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Passing null leaves the wrapper without a table until SetDecorated hands one in.
        /// </summary>
        public EINDCONTROLFOUTREGISTRATIE() : base(null) { }
        public EINDCONTROLFOUTREGISTRATIE(DbTable decorated) : base(decorated) { }
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }


        //Velden

        public long Id
        {
            // Id is a long read through FieldGetLI; the order uses the name "Id" and the seek key
            // uses "id".
            get => FieldGetLI("Id"); 
            set => FieldPut("Id", value);
        }

        public string USERID
        {
            get => FieldGetC("USERID"); 
            set => FieldPut("USERID", value);
        }

        public string PDAVerkoperCode
        {
            get => FieldGetC("PDAVerkoperCode"); 
            set => FieldPut("PDAVerkoperCode", value);
        }

        public string PDAVerkoperNaam
        {
            get => FieldGetC("PDAVerkoperNaam"); 
            set => FieldPut("PDAVerkoperNaam", value);
        }

        public string PickerVerkoperCode
        {
            get => FieldGetC("PickerVerkoperCode"); 
            set => FieldPut("PickerVerkoperCode", value);
        }

        public string PickerVerkoperNaam
        {
            get => FieldGetC("PickerVerkoperNaam"); 
            set => FieldPut("PickerVerkoperNaam", value);
        }

        public DateTime CONTROLEDATUM
        {
            // CONTROLEDATUM is the only non-string column apart from Id and is read with
            // FieldGetTS into a DateTime.
            get => FieldGetTS("CONTROLEDATUM"); 
            set => FieldPut("CONTROLEDATUM", value);
        }

        public string Artikelomschrijving
        {
            get => FieldGetC("Artikelomschrijving"); 
            set => FieldPut("Artikelomschrijving", value);
        }

        public string DEBNR
        {
            get => FieldGetC("DEBNR"); 
            set => FieldPut("DEBNR", value);
        }

        public string ORDNR
        {
            get => FieldGetC("ORDNR"); 
            set => FieldPut("ORDNR", value);
        }

        public string ArtikelNummer
        {
            get => FieldGetC("ArtikelNummer"); 
            set => FieldPut("ArtikelNummer", value);
        }

        public string AfboekUserId
        {
            get => FieldGetC("AfboekUserId"); 
            set => FieldPut("AfboekUserId", value);
        }

        public string AfboekUserName
        {
            get => FieldGetC("AfboekUserName"); 
            set => FieldPut("AfboekUserName", value);
        }


        //Convenience functies

        public bool SetOrderFast_Id()
        {
            return SetOrderFast("Id");
        }

        /// <summary>
        /// Seek_Id takes a non-nullable long, so the single key value it passes is never null;
        /// Seek_Id(42) sends ("id", 42) on the Id order.
        /// </summary>
        public bool Seek_Id(long id)
        {
            SetOrderFast("Id");
            return SeekIgnoreNullValues("id", id);
        }
    }
}
