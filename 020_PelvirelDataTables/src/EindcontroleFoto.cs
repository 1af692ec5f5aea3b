/*
 * Wraps a DbTable of rows with a long ID, long BarcodeOrderregel and FactIdent values, a scanned
 * barcode string, an integer count, a printed flag and a creation timestamp. There are three
 * orders, on ID, BarcodeOrderregel and GeprintOpPaklijst, and each backs a one-key seek that
 * switches to that order first. Reads go through the getter for each column type and writes
 * through FieldPut.
 */
using Pelvirel;
using Pelvirel.Common;
using Pelvirel.Data;
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    public class EindcontroleFoto : DecoratedDbTable, IStronglyTypedDbTable
    {
        public EindcontroleFoto() : base(null) { }
        public EindcontroleFoto(DbTable decorated) : base(decorated) { }
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }


        //Velden

        public long ID
        {
            get => FieldGetLI("ID"); 
            set => FieldPut("ID", value);
        }

        public long BarcodeOrderregel
        {
            // BarcodeOrderregel and FactIdent are longs read through FieldGetLI.
            get => FieldGetLI("BarcodeOrderregel"); 
            set => FieldPut("BarcodeOrderregel", value);
        }

        public long FactIdent
        {
            get => FieldGetLI("FactIdent"); 
            set => FieldPut("FactIdent", value);
        }

        public string GescandeBarcode
        {
            get => FieldGetC("GescandeBarcode"); 
            set => FieldPut("GescandeBarcode", value);
        }

        public int AantalStelen
        {
            get => FieldGetI("AantalStelen"); 
            set => FieldPut("AantalStelen", value);
        }

        public bool GeprintOpPaklijst
        {
            // GeprintOpPaklijst is a bool column that also has its own order.
            get => FieldGetL("GeprintOpPaklijst"); 
            set => FieldPut("GeprintOpPaklijst", value);
        }

        public DateTime Creatie
        {
            get => FieldGetTS("Creatie"); 
            set => FieldPut("Creatie", value);
        }


        //Convenience functies

        public bool SetOrderFast_ID()
        {
            return SetOrderFast("ID");
        }

        public bool SetOrderFast_BarcodeOrderregel()
        {
            return SetOrderFast("BarcodeOrderregel");
        }

        public bool SetOrderFast_GeprintOpPaklijst()
        {
            return SetOrderFast("GeprintOpPaklijst");
        }

        public bool Seek_ID(long id)
        {
            SetOrderFast("ID");
            return SeekIgnoreNullValues("id", id);
        }

        /// <summary>
        /// The parameter is a non-nullable long, so the key value passed is never null.
        /// </summary>
        public bool Seek_BarcodeOrderregel(long barcodeorderregel)
        {
            SetOrderFast("BarcodeOrderregel");
            return SeekIgnoreNullValues("barcodeorderregel", barcodeorderregel);
        }

        /// <summary>
        /// Seek_GeprintOpPaklijst(false) selects the GeprintOpPaklijst order and sends
        /// ("geprintoppaklijst", false), so a bool flag serves as the seek key.
        /// </summary>
        public bool Seek_GeprintOpPaklijst(bool geprintoppaklijst)
        {
            SetOrderFast("GeprintOpPaklijst");
            return SeekIgnoreNullValues("geprintoppaklijst", geprintoppaklijst);
        }
    }
}
