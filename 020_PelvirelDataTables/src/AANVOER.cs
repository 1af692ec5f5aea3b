/*
 * Maps twenty columns to typed properties and offers four tags through SetOrderFast_ and Seek_
 * pairs. PRODUKT and KWEKER both begin with veilcod followed by an optional second part, PRODUKT2
 * seeks on produkt alone, and ID seeks on a long. Each seek switches the order first and then
 * passes lower-case name and value pairs to SeekIgnoreNullValues. DATUM is read with FieldGetD.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class AANVOER : DecoratedDbTable, IStronglyTypedDbTable
    {
        public AANVOER()
            : base((Pelvirel.DbTable)null)
        {
        }

        public AANVOER(Pelvirel.DbTable decorated)
            : base(decorated)
        {
        }

        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }

        /// <summary>
        /// ID is a long read with FieldGetLI and is the single key of Seek_ID.
        /// </summary>
        public long ID
        {
            get
            {
                return FieldGetLI("ID");
            }
            set
            {
                FieldPut("ID", value);
            }
        }
        public string VEILCOD
        {
            get
            {
                return FieldGetC("VEILCOD");
            }
            set
            {
                FieldPut("VEILCOD", value);
            }
        }
        public string KWEKER
        {
            get
            {
                return FieldGetC("KWEKER");
            }
            set
            {
                FieldPut("KWEKER", value);
            }
        }
        public string PRODUKT
        {
            get
            {
                return FieldGetC("PRODUKT");
            }
            set
            {
                FieldPut("PRODUKT", value);
            }
        }
        /// <summary>
        /// GRP and S1 to S4 are short columns read with FieldGetSI.
        /// </summary>
        public short GRP
        {
            get
            {
                return FieldGetSI("GRP");
            }
            set
            {
                FieldPut("GRP", value);
            }
        }
        public int KOLLI
        {
            get
            {
                return FieldGetI("KOLLI");
            }
            set
            {
                FieldPut("KOLLI", value);
            }
        }
        public int INHOUD
        {
            get
            {
                return FieldGetI("INHOUD");
            }
            set
            {
                FieldPut("INHOUD", value);
            }
        }
        public string FUST
        {
            get
            {
                return FieldGetC("FUST");
            }
            set
            {
                FieldPut("FUST", value);
            }
        }
        public short S1
        {
            get
            {
                return FieldGetSI("S1");
            }
            set
            {
                FieldPut("S1", value);
            }
        }
        public short S2
        {
            get
            {
                return FieldGetSI("S2");
            }
            set
            {
                FieldPut("S2", value);
            }
        }
        public short S3
        {
            get
            {
                return FieldGetSI("S3");
            }
            set
            {
                FieldPut("S3", value);
            }
        }
        public short S4
        {
            get
            {
                return FieldGetSI("S4");
            }
            set
            {
                FieldPut("S4", value);
            }
        }
        /// <summary>
        /// KEUR and KEUR1 are two separate string columns, each read with FieldGetC.
        /// </summary>
        public string KEUR
        {
            get
            {
                return FieldGetC("KEUR");
            }
            set
            {
                FieldPut("KEUR", value);
            }
        }
        public string KEUR1
        {
            get
            {
                return FieldGetC("KEUR1");
            }
            set
            {
                FieldPut("KEUR1", value);
            }
        }
        /// <summary>
        /// DATUM uses FieldGetD, unlike the FieldGetTS date properties in the AANVKAR and AANBREG
        /// wrappers.
        /// </summary>
        public DateTime DATUM
        {
            get
            {
                return FieldGetD("DATUM");
            }
            set
            {
                FieldPut("DATUM", value);
            }
        }
        public int STAPELW
        {
            get
            {
                return FieldGetI("STAPELW");
            }
            set
            {
                FieldPut("STAPELW", value);
            }
        }
        public string ARTSOORT
        {
            get
            {
                return FieldGetC("ARTSOORT");
            }
            set
            {
                FieldPut("ARTSOORT", value);
            }
        }
        public int KLOKNR
        {
            get
            {
                return FieldGetI("KLOKNR");
            }
            set
            {
                FieldPut("KLOKNR", value);
            }
        }
        public string VEILARTNR
        {
            get
            {
                return FieldGetC("VEILARTNR");
            }
            set
            {
                FieldPut("VEILARTNR", value);
            }
        }
        public string LAND
        {
            get
            {
                return FieldGetC("LAND");
            }
            set
            {
                FieldPut("LAND", value);
            }
        }
        public string KWEKCOD
        {
            get
            {
                return FieldGetC("KWEKCOD");
            }
            set
            {
                FieldPut("KWEKCOD", value);
            }
        }
        /// <summary>
        /// The mixed-case column name is passed exactly as written, and it is read as a long with
        /// FieldGetLI.
        /// </summary>
        public long DocumentTypeId
        {
            get
            {
                return FieldGetLI("DocumentTypeId");
            }
            set
            {
                FieldPut("DocumentTypeId", value);
            }
        }

        /// <summary>
        /// PRODUKT2 is a separate tag from PRODUKT: Seek_PRODUKT2 seeks on produkt without the
        /// veilcod prefix.
        /// </summary>
        public bool SetOrderFast_PRODUKT2() { 
            return SetOrderFast("PRODUKT2"); 
        }
        public bool SetOrderFast_PRODUKT() { 
            return SetOrderFast("PRODUKT"); 
        }
        /// <summary>
        /// Selects the KWEKER tag, which Seek_KWEKER seeks on with veilcod followed by kweker.
        /// </summary>
        public bool SetOrderFast_KWEKER() { 
            return SetOrderFast("KWEKER"); 
        }
        public bool SetOrderFast_ID() { 
            return SetOrderFast("ID"); 
        }

        /// <summary>
        /// Use this when no veilcod is known; produkt is the only key part and it is required.
        /// </summary>
        public bool Seek_PRODUKT2(SeekString produkt)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("PRODUKT2");
            return SeekIgnoreNullValues("produkt", produkt);
        }

        /// <summary>
        /// veilcod is required and produkt defaults to null. For example, Seek_PRODUKT(v) sends
        /// ("veilcod", v, "produkt", null), whereas Seek_PRODUKT2 would need a produkt value
        /// instead.
        /// </summary>
        public bool Seek_PRODUKT(SeekString veilcod, SeekString? produkt = default)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("PRODUKT");
            return SeekIgnoreNullValues("veilcod", veilcod, "produkt", produkt);
        }

        /// <summary>
        /// Same shape as Seek_PRODUKT but on the KWEKER tag, so the optional second value is
        /// matched as kweker rather than produkt.
        /// </summary>
        public bool Seek_KWEKER(SeekString veilcod, SeekString? kweker = default)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("KWEKER");
            return SeekIgnoreNullValues("veilcod", veilcod, "kweker", kweker);
        }

        /// <summary>
        /// Seeks on the long id alone under the ID tag; the order switch's result is not checked.
        /// </summary>
        public bool Seek_ID(long id)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("ID");
            return SeekIgnoreNullValues("id", id);
        }
    }
}
