/*
 * Gives typed access to a barcode-scan table by wrapping a DbTable that is passed to the
 * constructor or to SetDecorated. Each property reads its column with the getter that matches its
 * type and writes it back with FieldPut under the same column name. Each Seek method first
 * switches the active order with SetOrderFast and then calls SeekIgnoreNullValues with lowercase
 * key names, so after a seek the table stays on that order.
 */
using Pelvirel;
using Pelvirel.Common;
using Pelvirel.Data;
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    public class EINDBARCOD : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// The parameterless constructor passes null to the base, so the wrapped table has to be
        /// supplied later through SetDecorated.
        /// </summary>
        public EINDBARCOD() : base(null) { }
        public EINDBARCOD(DbTable decorated) : base(decorated) { }
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }


        //Velden

        public string BARCODE
        {
            get => FieldGetC("BARCODE"); 
            set => FieldPut("BARCODE", value);
        }

        public bool GESCAND
        {
            get => FieldGetL("GESCAND"); 
            set => FieldPut("GESCAND", value);
        }

        public int VETYPE
        {
            get => FieldGetI("VETYPE"); 
            set => FieldPut("VETYPE", value);
        }

        public int IDTYPE
        {
            get => FieldGetI("IDTYPE"); 
            set => FieldPut("IDTYPE", value);
        }

        /// <summary>
        /// ID is a long read with FieldGetLI, while the Seek_ID argument for it is a long? that may
        /// be left out.
        /// </summary>
        public long ID
        {
            get => FieldGetLI("ID"); 
            set => FieldPut("ID", value);
        }

        public int AANTAL
        {
            get => FieldGetI("AANTAL"); 
            set => FieldPut("AANTAL", value);
        }

        public string SCANUSER
        {
            get => FieldGetC("SCANUSER"); 
            set => FieldPut("SCANUSER", value);
        }

        public DateTime SCANTIME
        {
            get => FieldGetTS("SCANTIME"); 
            set => FieldPut("SCANTIME", value);
        }

        public int SCANAANT
        {
            get => FieldGetI("SCANAANT"); 
            set => FieldPut("SCANAANT", value);
        }


        //Convenience functies

        public bool SetOrderFast_BARCODE()
        {
            return SetOrderFast("BARCODE");
        }

        public bool SetOrderFast_ID()
        {
            return SetOrderFast("ID");
        }

        public bool Seek_BARCODE(SeekString barcode)
        {
            // The bool from SetOrderFast is discarded here, so the returned result comes from the
            // seek alone.
            SetOrderFast("BARCODE");
            return SeekIgnoreNullValues("barcode", barcode);
        }

        /// <summary>
        /// Only idtype is required: Seek_ID(3) sends ("idtype", 3, "id", null) on the ID order.
        /// </summary>
        public bool Seek_ID(int idtype, long? id = null)
        {
            SetOrderFast("ID");
            return SeekIgnoreNullValues("idtype", idtype, "id", id);
        }
    }
}
