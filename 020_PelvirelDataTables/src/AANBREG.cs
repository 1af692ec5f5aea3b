/*
 * Gives typed access to one table's columns through the DecoratedDbTable base, which holds the
 * Pelvirel.DbTable this wrapper works on. Every property getter passes a fixed column name to a
 * base accessor picked by the property's type, and every setter hands the value to FieldPut under
 * that same name. The SetOrderFast_ methods switch the active order by tag name, and each Seek_
 * method first switches to its tag and then calls SeekIgnoreNullValues with name and value pairs.
 * Use a constructor or SetDecorated to supply the table before any property or seek call.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Holds no state of its own: every member forwards to the base, so it reads and writes only
    /// the table currently given to the base.
    /// </summary>
    public class AANBREG : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Passes a null table to the base; the cast makes sure the null goes to the base
        /// constructor that takes a Pelvirel.DbTable. An instance made this way gets its table
        /// later through SetDecorated.
        /// </summary>
        public AANBREG()
            : base((Pelvirel.DbTable)null)
        {
        }

        /// <summary>
        /// Hands the table to the base at construction, so the properties and seeks can be used at
        /// once without a later SetDecorated call.
        /// </summary>
        public AANBREG(Pelvirel.DbTable decorated)
            : base(decorated)
        {
        }

        /// <summary>
        /// Gives public access to the base Set method, which is how an instance built with the
        /// parameterless constructor is given its table.
        /// </summary>
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }

        /// <summary>
        /// The string literal, not the property name, decides which column is read and written, and
        /// the getter and setter repeat it. If a column is renamed, both literals must change
        /// together, or the two directions will address different columns.
        /// </summary>
        public string DEBNR
        {
            get
            {
                // FieldGetC is the string accessor used for most text columns in this class; NOOT
                // and OPMERKING use FieldGetMemo instead.
                return FieldGetC("DEBNR");
            }
            set
            {
                FieldPut("DEBNR", value);
            }
        }
        public string ORDERNR
        {
            get
            {
                return FieldGetC("ORDERNR");
            }
            set
            {
                FieldPut("ORDERNR", value);
            }
        }
        public string ARTNR
        {
            get
            {
                return FieldGetC("ARTNR");
            }
            set
            {
                FieldPut("ARTNR", value);
            }
        }
        public string ARTTXT
        {
            get
            {
                return FieldGetC("ARTTXT");
            }
            set
            {
                FieldPut("ARTTXT", value);
            }
        }
        /// <summary>
        /// Floating-point columns are read with FieldGetF as double, and the setter passes a double
        /// back to FieldPut.
        /// </summary>
        public double BASISPR
        {
            get
            {
                return FieldGetF("BASISPR");
            }
            set
            {
                FieldPut("BASISPR", value);
            }
        }
        public double KLANTPR
        {
            get
            {
                return FieldGetF("KLANTPR");
            }
            set
            {
                FieldPut("KLANTPR", value);
            }
        }
        public double INKPRIJS1
        {
            get
            {
                return FieldGetF("INKPRIJS1");
            }
            set
            {
                FieldPut("INKPRIJS1", value);
            }
        }
        /// <summary>
        /// Small integer columns such as S1, S2, S3, OORSPRONG and EVENTCODE are read with
        /// FieldGetSI as short, and written as short.
        /// </summary>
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
        public double MINPRIJS2
        {
            get
            {
                return FieldGetF("MINPRIJS2");
            }
            set
            {
                FieldPut("MINPRIJS2", value);
            }
        }
        public double PRIJS2
        {
            get
            {
                return FieldGetF("PRIJS2");
            }
            set
            {
                FieldPut("PRIJS2", value);
            }
        }
        public double PRIJS3
        {
            get
            {
                return FieldGetF("PRIJS3");
            }
            set
            {
                FieldPut("PRIJS3", value);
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
        /// <summary>
        /// EXPARTIJNR is a long read with FieldGetLI, while EXPARTIJNR2 further down is a string
        /// read with FieldGetC, so a value cannot move between the two properties without a
        /// conversion.
        /// </summary>
        public long EXPARTIJNR
        {
            get
            {
                return FieldGetLI("EXPARTIJNR");
            }
            set
            {
                FieldPut("EXPARTIJNR", value);
            }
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
        public short OORSPRONG
        {
            get
            {
                return FieldGetSI("OORSPRONG");
            }
            set
            {
                FieldPut("OORSPRONG", value);
            }
        }
        public string BESTELD
        {
            get
            {
                return FieldGetC("BESTELD");
            }
            set
            {
                FieldPut("BESTELD", value);
            }
        }
        /// <summary>
        /// NOOT is read with FieldGetMemo rather than FieldGetC, yet it is written with the same
        /// FieldPut call as the other string properties.
        /// </summary>
        public string NOOT
        {
            get
            {
                return FieldGetMemo("NOOT");
            }
            set
            {
                FieldPut("NOOT", value);
            }
        }
        public string BESTCOD
        {
            get
            {
                return FieldGetC("BESTCOD");
            }
            set
            {
                FieldPut("BESTCOD", value);
            }
        }
        public string BESTSUB
        {
            get
            {
                return FieldGetC("BESTSUB");
            }
            set
            {
                FieldPut("BESTSUB", value);
            }
        }
        /// <summary>
        /// Integer columns such as KOLLI, INHOUD and the AANTAL family use FieldGetI and map to
        /// int.
        /// </summary>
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
        public int AANTAL
        {
            get
            {
                return FieldGetI("AANTAL");
            }
            set
            {
                FieldPut("AANTAL", value);
            }
        }
        public int AANTAL2
        {
            get
            {
                return FieldGetI("AANTAL2");
            }
            set
            {
                FieldPut("AANTAL2", value);
            }
        }
        public int AANTAL3
        {
            get
            {
                return FieldGetI("AANTAL3");
            }
            set
            {
                FieldPut("AANTAL3", value);
            }
        }
        public int KLEUR
        {
            get
            {
                return FieldGetI("KLEUR");
            }
            set
            {
                FieldPut("KLEUR", value);
            }
        }
        public string BESTELDINKPRIJS
        {
            get
            {
                return FieldGetC("BESTELDINKPRIJS");
            }
            set
            {
                FieldPut("BESTELDINKPRIJS", value);
            }
        }
        public int MAXAFNAME
        {
            get
            {
                return FieldGetI("MAXAFNAME");
            }
            set
            {
                FieldPut("MAXAFNAME", value);
            }
        }
        public string SRT
        {
            get
            {
                return FieldGetC("SRT");
            }
            set
            {
                FieldPut("SRT", value);
            }
        }
        public int MINAFNAME
        {
            get
            {
                return FieldGetI("MINAFNAME");
            }
            set
            {
                FieldPut("MINAFNAME", value);
            }
        }
        public double MINAFPRIJS
        {
            get
            {
                return FieldGetF("MINAFPRIJS");
            }
            set
            {
                FieldPut("MINAFPRIJS", value);
            }
        }
        public int COLORNR
        {
            get
            {
                return FieldGetI("COLORNR");
            }
            set
            {
                FieldPut("COLORNR", value);
            }
        }
        public double VERDEELPR
        {
            get
            {
                return FieldGetF("VERDEELPR");
            }
            set
            {
                FieldPut("VERDEELPR", value);
            }
        }
        public string FUSTCOD
        {
            get
            {
                return FieldGetC("FUSTCOD");
            }
            set
            {
                FieldPut("FUSTCOD", value);
            }
        }
        /// <summary>
        /// GELDIGDAT is read with FieldGetTS, while VRLEVERDAT uses FieldGetD; both return
        /// DateTime, so only the accessor shows that the two columns are read differently, and
        /// swapping them would change which base reader is used.
        /// </summary>
        public DateTime GELDIGDAT
        {
            get
            {
                return FieldGetTS("GELDIGDAT");
            }
            set
            {
                FieldPut("GELDIGDAT", value);
            }
        }
        public long BESTID
        {
            get
            {
                return FieldGetLI("BESTID");
            }
            set
            {
                FieldPut("BESTID", value);
            }
        }
        /// <summary>
        /// Although its name is close to EXPARTIJNR, this is a separate string column read with
        /// FieldGetC.
        /// </summary>
        public string EXPARTIJNR2
        {
            get
            {
                return FieldGetC("EXPARTIJNR2");
            }
            set
            {
                FieldPut("EXPARTIJNR2", value);
            }
        }
        public long AANBREGID
        {
            get
            {
                return FieldGetLI("AANBREGID");
            }
            set
            {
                FieldPut("AANBREGID", value);
            }
        }
        public string LEVCOD
        {
            get
            {
                return FieldGetC("LEVCOD");
            }
            set
            {
                FieldPut("LEVCOD", value);
            }
        }
        public double ORIGPRIJS
        {
            get
            {
                return FieldGetF("ORIGPRIJS");
            }
            set
            {
                FieldPut("ORIGPRIJS", value);
            }
        }
        public int INHBOS
        {
            get
            {
                return FieldGetI("INHBOS");
            }
            set
            {
                FieldPut("INHBOS", value);
            }
        }
        public int DOOSINH
        {
            get
            {
                return FieldGetI("DOOSINH");
            }
            set
            {
                FieldPut("DOOSINH", value);
            }
        }
        public int MINAFNAME2
        {
            get
            {
                return FieldGetI("MINAFNAME2");
            }
            set
            {
                FieldPut("MINAFNAME2", value);
            }
        }
        public double VOLKILO
        {
            get
            {
                return FieldGetF("VOLKILO");
            }
            set
            {
                FieldPut("VOLKILO", value);
            }
        }
        /// <summary>
        /// Logical columns such as NIETVRWIJD, USEPICTURE and BestellingFixedPrice are read with
        /// FieldGetL as bool.
        /// </summary>
        public bool NIETVRWIJD
        {
            get
            {
                return FieldGetL("NIETVRWIJD");
            }
            set
            {
                FieldPut("NIETVRWIJD", value);
            }
        }
        /// <summary>
        /// OPMERKING is the second column in this class that is read with FieldGetMemo.
        /// </summary>
        public string OPMERKING
        {
            get
            {
                return FieldGetMemo("OPMERKING");
            }
            set
            {
                FieldPut("OPMERKING", value);
            }
        }
        public string SUBARTTXT
        {
            get
            {
                return FieldGetC("SUBARTTXT");
            }
            set
            {
                FieldPut("SUBARTTXT", value);
            }
        }
        public string BESTEXCODE
        {
            get
            {
                return FieldGetC("BESTEXCODE");
            }
            set
            {
                FieldPut("BESTEXCODE", value);
            }
        }
        public double GEBKOLPRYS
        {
            get
            {
                return FieldGetF("GEBKOLPRYS");
            }
            set
            {
                FieldPut("GEBKOLPRYS", value);
            }
        }
        public double GEBKOLOPSL
        {
            get
            {
                return FieldGetF("GEBKOLOPSL");
            }
            set
            {
                FieldPut("GEBKOLOPSL", value);
            }
        }
        public double TRANSOPSL
        {
            get
            {
                return FieldGetF("TRANSOPSL");
            }
            set
            {
                FieldPut("TRANSOPSL", value);
            }
        }
        public string VOORCOD
        {
            get
            {
                return FieldGetC("VOORCOD");
            }
            set
            {
                FieldPut("VOORCOD", value);
            }
        }
        public int AANGEBAANT
        {
            get
            {
                return FieldGetI("AANGEBAANT");
            }
            set
            {
                FieldPut("AANGEBAANT", value);
            }
        }
        public int VERDEELD
        {
            get
            {
                return FieldGetI("VERDEELD");
            }
            set
            {
                FieldPut("VERDEELD", value);
            }
        }
        /// <summary>
        /// The DateTime here comes from FieldGetD, unlike GELDIGDAT, which uses FieldGetTS.
        /// </summary>
        public DateTime VRLEVERDAT
        {
            get
            {
                return FieldGetD("VRLEVERDAT");
            }
            set
            {
                FieldPut("VRLEVERDAT", value);
            }
        }
        public int TELEVERD
        {
            get
            {
                return FieldGetI("TELEVERD");
            }
            set
            {
                FieldPut("TELEVERD", value);
            }
        }
        public int VERDSTUK
        {
            get
            {
                return FieldGetI("VERDSTUK");
            }
            set
            {
                FieldPut("VERDSTUK", value);
            }
        }
        public int TELESTUKS
        {
            get
            {
                return FieldGetI("TELESTUKS");
            }
            set
            {
                FieldPut("TELESTUKS", value);
            }
        }
        public short EVENTCODE
        {
            get
            {
                return FieldGetSI("EVENTCODE");
            }
            set
            {
                FieldPut("EVENTCODE", value);
            }
        }
        public double OLDKLANTPR
        {
            get
            {
                return FieldGetF("OLDKLANTPR");
            }
            set
            {
                FieldPut("OLDKLANTPR", value);
            }
        }
        public bool USEPICTURE
        {
            get
            {
                return FieldGetL("USEPICTURE");
            }
            set
            {
                FieldPut("USEPICTURE", value);
            }
        }
        public double BESTDEBPRS
        {
            get
            {
                return FieldGetF("BESTDEBPRS");
            }
            set
            {
                FieldPut("BESTDEBPRS", value);
            }
        }
        public string EANCODE
        {
            get
            {
                return FieldGetC("EANCODE");
            }
            set
            {
                FieldPut("EANCODE", value);
            }
        }
        public string VEILART
        {
            get
            {
                return FieldGetC("VEILART");
            }
            set
            {
                FieldPut("VEILART", value);
            }
        }
        /// <summary>
        /// The mixed-case column names from here on are passed exactly as written, the same way as
        /// the upper-case ones above.
        /// </summary>
        public double MinPrijs1Calculated
        {
            get
            {
                return FieldGetF("MinPrijs1Calculated");
            }
            set
            {
                FieldPut("MinPrijs1Calculated", value);
            }
        }
        public double MinPrijs2Calculated
        {
            get
            {
                return FieldGetF("MinPrijs2Calculated");
            }
            set
            {
                FieldPut("MinPrijs2Calculated", value);
            }
        }
        public bool BestellingFixedPrice
        {
            get
            {
                return FieldGetL("BestellingFixedPrice");
            }
            set
            {
                FieldPut("BestellingFixedPrice", value);
            }
        }
        public int Minkoop
        {
            get
            {
                return FieldGetI("Minkoop");
            }
            set
            {
                FieldPut("Minkoop", value);
            }
        }

        /// <summary>
        /// Returns the bool from SetOrderFast for the PARTIJ tag. PARTIJ is an order name, not a
        /// column; Seek_PARTIJ seeks on it with debnr, ordernr and partijnr.
        /// </summary>
        public bool SetOrderFast_PARTIJ() { 
            return SetOrderFast("PARTIJ"); 
        }
        /// <summary>
        /// Selects the DEBNR tag, the order that Seek_DEBNR uses with debnr, ordernr and arttxt.
        /// </summary>
        public bool SetOrderFast_DEBNR() { 
            return SetOrderFast("DEBNR"); 
        }
        /// <summary>
        /// Selects the BESTID tag, the order Seek_BESTID uses with a single long key.
        /// </summary>
        public bool SetOrderFast_BESTID() { 
            return SetOrderFast("BESTID"); 
        }
        /// <summary>
        /// Selects the AANBREGID tag, the order Seek_AANBREGID uses.
        /// </summary>
        public bool SetOrderFast_AANBREGID() { 
            return SetOrderFast("AANBREGID"); 
        }
        /// <summary>
        /// Selects the PARTIJNR tag, which Seek_PARTIJNR seeks on with partijnr alone, whereas
        /// Seek_PARTIJ puts partijnr after debnr and ordernr.
        /// </summary>
        public bool SetOrderFast_PARTIJNR() { 
            return SetOrderFast("PARTIJNR"); 
        }
        /// <summary>
        /// Selects the ARTNR tag, the order Seek_ARTNR uses.
        /// </summary>
        public bool SetOrderFast_ARTNR() { 
            return SetOrderFast("ARTNR"); 
        }

        /// <summary>
        /// Only debnr is required; ordernr and partijnr default to null and are still passed on.
        /// For example, Seek_PARTIJ(d) sends ("debnr", d, "ordernr", null, "partijnr", null), and
        /// Seek_PARTIJ(d, o) sends o as the second value with partijnr still null.
        /// </summary>
        public bool Seek_PARTIJ(SeekString debnr, SeekString? ordernr = default, long? partijnr = default)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("PARTIJ");
            // The order switch above goes through the Pelvirel.DbTable cast and its result is not
            // used, so the bool returned here comes only from SeekIgnoreNullValues.
            return SeekIgnoreNullValues("debnr", debnr, "ordernr", ordernr, "partijnr", partijnr);
        }

        /// <summary>
        /// Shares its first two key values with Seek_PARTIJ but takes arttxt as the third, so use
        /// this one when the third value to match is the arttxt string rather than a partijnr.
        /// </summary>
        public bool Seek_DEBNR(SeekString debnr, SeekString? ordernr = default, SeekString? arttxt = default)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("DEBNR");
            // As in Seek_PARTIJ, optional values left at their default reach SeekIgnoreNullValues
            // as null.
            return SeekIgnoreNullValues("debnr", debnr, "ordernr", ordernr, "arttxt", arttxt);
        }

        /// <summary>
        /// Has a single required long key and no optional parts, so the seek always receives
        /// exactly one name and value pair.
        /// </summary>
        public bool Seek_BESTID(long bestid)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("BESTID");
            return SeekIgnoreNullValues("bestid", bestid);
        }

        /// <summary>
        /// Seeks on AANBREGID alone; the key name is passed in lower case, as in every Seek_
        /// method.
        /// </summary>
        public bool Seek_AANBREGID(long aanbregid)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("AANBREGID");
            return SeekIgnoreNullValues("aanbregid", aanbregid);
        }

        /// <summary>
        /// Seeks on partijnr alone, without the debnr and ordernr that Seek_PARTIJ puts in front of
        /// it.
        /// </summary>
        public bool Seek_PARTIJNR(long partijnr)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("PARTIJNR");
            return SeekIgnoreNullValues("partijnr", partijnr);
        }

        /// <summary>
        /// Takes a SeekString, as the other string-keyed seeks do, rather than a plain string.
        /// </summary>
        public bool Seek_ARTNR(SeekString artnr)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("ARTNR");
            return SeekIgnoreNullValues("artnr", artnr);
        }
    }
}
