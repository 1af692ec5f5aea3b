/*
 * Maps eleven columns to typed properties and offers four tags, each with a SetOrderFast_ method
 * and a single-key Seek_ method. Three tags use long keys and KARBARCODE uses a SeekString. Each
 * seek switches the order first and then passes one lower-case name and value pair to
 * SeekIgnoreNullValues. PUBLICATIEDATUM is read with FieldGetTS, not FieldGetD.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class AANVKAR : DecoratedDbTable, IStronglyTypedDbTable
    {
        public AANVKAR()
            : base((Pelvirel.DbTable)null)
        {
        }

        public AANVKAR(Pelvirel.DbTable decorated)
            : base(decorated)
        {
        }

        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }

        public long PARTIJNR
        {
            get
            {
                return FieldGetLI("PARTIJNR");
            }
            set
            {
                FieldPut("PARTIJNR", value);
            }
        }
        public long BESTELPARTIJNR
        {
            get
            {
                return FieldGetLI("BESTELPARTIJNR");
            }
            set
            {
                FieldPut("BESTELPARTIJNR", value);
            }
        }
        /// <summary>
        /// AANVKOPID is a long read with FieldGetLI, the same type Seek_AANVKOPID takes.
        /// </summary>
        public long AANVKOPID
        {
            get
            {
                return FieldGetLI("AANVKOPID");
            }
            set
            {
                FieldPut("AANVKOPID", value);
            }
        }
        public int AANVKARNR
        {
            get
            {
                return FieldGetI("AANVKARNR");
            }
            set
            {
                FieldPut("AANVKARNR", value);
            }
        }
        public int AANTALSTELEN
        {
            get
            {
                return FieldGetI("AANTALSTELEN");
            }
            set
            {
                FieldPut("AANTALSTELEN", value);
            }
        }
        /// <summary>
        /// The DateTime here comes from FieldGetTS, the same accessor that GELDIGDAT uses in the
        /// AANBREG wrapper.
        /// </summary>
        public DateTime PUBLICATIEDATUM
        {
            get
            {
                return FieldGetTS("PUBLICATIEDATUM");
            }
            set
            {
                FieldPut("PUBLICATIEDATUM", value);
            }
        }
        public int AANTALKOLLI
        {
            get
            {
                return FieldGetI("AANTALKOLLI");
            }
            set
            {
                FieldPut("AANTALKOLLI", value);
            }
        }
        public int AANTALDOOS
        {
            get
            {
                return FieldGetI("AANTALDOOS");
            }
            set
            {
                FieldPut("AANTALDOOS", value);
            }
        }
        /// <summary>
        /// KARBARCODE is a string column read with FieldGetC; its seek takes a SeekString.
        /// </summary>
        public string KARBARCODE
        {
            get
            {
                return FieldGetC("KARBARCODE");
            }
            set
            {
                FieldPut("KARBARCODE", value);
            }
        }
        /// <summary>
        /// GEPRINT is a logical column read with FieldGetL as bool.
        /// </summary>
        public bool GEPRINT
        {
            get
            {
                return FieldGetL("GEPRINT");
            }
            set
            {
                FieldPut("GEPRINT", value);
            }
        }
        public int RESTANT
        {
            get
            {
                return FieldGetI("RESTANT");
            }
            set
            {
                FieldPut("RESTANT", value);
            }
        }

        public bool SetOrderFast_PARTIJNR() { 
            return SetOrderFast("PARTIJNR"); 
        }
        public bool SetOrderFast_BESTELPARTIJNR() { 
            return SetOrderFast("BESTELPARTIJNR"); 
        }
        public bool SetOrderFast_AANVKOPID() { 
            return SetOrderFast("AANVKOPID"); 
        }
        public bool SetOrderFast_KARBARCODE() { 
            return SetOrderFast("KARBARCODE"); 
        }

        /// <summary>
        /// Each seek in this class takes one required key and no optional parts, so exactly one
        /// pair reaches SeekIgnoreNullValues.
        /// </summary>
        public bool Seek_PARTIJNR(long partijnr)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("PARTIJNR");
            return SeekIgnoreNullValues("partijnr", partijnr);
        }

        /// <summary>
        /// Seeks on bestelpartijnr under its own tag, separate from the PARTIJNR tag.
        /// </summary>
        public bool Seek_BESTELPARTIJNR(long bestelpartijnr)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("BESTELPARTIJNR");
            return SeekIgnoreNullValues("bestelpartijnr", bestelpartijnr);
        }

        /// <summary>
        /// Seeks on the AANVKOPID tag with a long key.
        /// </summary>
        public bool Seek_AANVKOPID(long aanvkopid)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("AANVKOPID");
            return SeekIgnoreNullValues("aanvkopid", aanvkopid);
        }

        /// <summary>
        /// The only string-keyed seek in this class; the order switch's result is not checked.
        /// </summary>
        public bool Seek_KARBARCODE(SeekString karbarcode)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("KARBARCODE");
            return SeekIgnoreNullValues("karbarcode", karbarcode);
        }
    }
}
