/*
 * Maps one database table onto typed C# members by wrapping a Pelvirel.DbTable held by the
 * DecoratedDbTable base, which is passed in through a constructor or through SetDecorated. Each
 * column property reads through the inherited FieldGet helper that matches its C# type and writes
 * through FieldPut, passing the column name as a string literal. The SetOrderFast_ methods select
 * a named order on the table, and each Seek_ method selects its order and then searches it with
 * name and value pairs. Every read, write, order change and seek therefore acts on the one wrapped
 * table and its current position.
 */
namespace Pelvirel.Data.Tables {
    using System;
    using Pelvirel.Data.Common;

    /// <summary>
    /// The class holds no fields of its own: all row state, the current order and the record
    /// position live in the wrapped table reached through the DecoratedDbTable base. The class adds
    /// only typed access to named columns and named orders. Two HORDER instances built over the
    /// same decorated table therefore share that state, and a move or seek made through one is seen
    /// by the other.
    /// </summary>
    public class HORDER : DecoratedDbTable, IStronglyTypedDbTable {

        /// <summary>
        /// Hands null to the base constructor, so an instance built this way starts with no table
        /// behind it. SetDecorated is the member in this class that supplies one later. Until then,
        /// every property, SetOrderFast_ and Seek_ call goes to the base with that null in place.
        /// </summary>
        public HORDER() : base(null)
        {
        }

        /// <summary>
        /// Passes the given table straight to the DecoratedDbTable base without checking it, so a
        /// null argument leaves the instance in the same state as the parameterless constructor.
        /// </summary>
        public HORDER(Pelvirel.DbTable decorated) : base(decorated)
        {
        }

        /// <summary>
        /// Lets an instance made with the parameterless constructor be attached to a table
        /// afterwards, or moved to another table. Because this class keeps no state of its own,
        /// nothing here needs resetting when the table changes: the next property read or seek
        /// simply goes to whichever table Set last received.
        /// </summary>
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            // Delegates entirely to the inherited Set, so whatever that method does with a null or
            // repeated argument also holds for SetDecorated.
            this.Set(decorated);
        }

        // Column PKEY
        public int PKEY
        {
            // FieldGetI is the reader used for the int columns in this class, and the column name
            // goes in as a plain string. The compiler checks none of these literals, so a misspelt
            // name still compiles and only shows up when the getter runs. Seek_PKEY searches on
            // this column but takes its key as object, so it accepts values that this int property
            // could never hold.
            get { return FieldGetI("PKEY"); }
            // The setter does no range or null check of its own and passes the value on as it
            // arrives. The static C# type of value, int here, decides which FieldPut the compiler
            // binds to, so changing a property's declared type also changes the FieldPut call its
            // setter makes.
            set { FieldPut("PKEY", value); }
        }

        // Column SUBDEBNR
        public string SUBDEBNR
        {
            // FieldGetC is the reader used for most string columns, and FieldGetMemo is used for
            // the rest. Whether a blank field comes back as null or as an empty string is decided
            // inside FieldGetC, so callers comparing these values should allow for either.
            get { return FieldGetC("SUBDEBNR"); }
            set { FieldPut("SUBDEBNR", value); }
        }

        // Column FROMDEBNR
        public string FROMDEBNR
        {
            get { return FieldGetC("FROMDEBNR"); }
            set { FieldPut("FROMDEBNR", value); }
        }

        // Column FROMORDNR
        public string FROMORDNR
        {
            get { return FieldGetC("FROMORDNR"); }
            set { FieldPut("FROMORDNR", value); }
        }

        // Column ORIGDEBNR
        public string ORIGDEBNR
        {
            get { return FieldGetC("ORIGDEBNR"); }
            set { FieldPut("ORIGDEBNR", value); }
        }

        // Column DEBNR
        public string DEBNR
        {
            // DEBNR is the first key in Seek_DEBNR and the optional second key in Seek_FACTNR,
            // where its value is passed under the pair name debnr. The property name is upper case
            // and the pair name is lower case, and the two strings go to different methods.
            get { return FieldGetC("DEBNR"); }
            set { FieldPut("DEBNR", value); }
        }

        // Column ORDNR
        public string ORDNR
        {
            // ORDNR is the only key in Seek_ORDNR and the second key in Seek_DEBNR, passed under
            // the pair name ordnr. That makes it searchable both through its own order and through
            // the order that starts with the debtor number.
            get { return FieldGetC("ORDNR"); }
            set { FieldPut("ORDNR", value); }
        }

        // Column AFDELING
        public string AFDELING
        {
            get { return FieldGetC("AFDELING"); }
            set { FieldPut("AFDELING", value); }
        }

        // Column FACTNR
        public string FACTNR
        {
            // FACTNR is the first key of the FACTNR order used by Seek_FACTNR and the third key
            // passed by Seek_DEBNR. In both methods the pair name is factnr and the argument type
            // is SeekString, not the plain string this property returns.
            get { return FieldGetC("FACTNR"); }
            set { FieldPut("FACTNR", value); }
        }

        // Column FACTREGEL
        public short FACTREGEL
        {
            // FieldGetSI is the reader used for the short columns in this class. A caller holding
            // an int must cast it explicitly before assigning here. In an unchecked context
            // (short)40000 becomes -25536, and this setter passes that wrapped value on unchanged,
            // because it checks nothing.
            get { return FieldGetSI("FACTREGEL"); }
            set { FieldPut("FACTREGEL", value); }
        }

        // Column BESTPARTNR
        public long BESTPARTNR
        {
            // FieldGetLI is the reader used for the long columns in this class. Several of these
            // long columns also serve as single search keys: VPARTIJNR, PARTIJNR, VERDEELID,
            // BESTID, BARCODE and CCBarcode are each matched by a Seek_ method that takes a long
            // argument.
            get { return FieldGetLI("BESTPARTNR"); }
            set { FieldPut("BESTPARTNR", value); }
        }

        // Column ARTNR
        public string ARTNR
        {
            // ARTNR is searched through Seek_ARTNR, whose key is a SeekString. SetOrderFast_ARTNR
            // can select the same order without searching.
            get { return FieldGetC("ARTNR"); }
            set { FieldPut("ARTNR", value); }
        }

        // Column ARTTXT
        public string ARTTXT
        {
            get { return FieldGetC("ARTTXT"); }
            set { FieldPut("ARTTXT", value); }
        }

        // Column ARTGRPCOD
        public string ARTGRPCOD
        {
            // ARTGRPCOD is the single key of Seek_ARTGRPCOD. Its order is selected by the string
            // ARTGRPCOD in both Seek_ARTGRPCOD and SetOrderFast_ARTGRPCOD, so renaming the order
            // means editing both literals.
            get { return FieldGetC("ARTGRPCOD"); }
            set { FieldPut("ARTGRPCOD", value); }
        }

        // Column PD_HFDGRP
        public string PD_HFDGRP
        {
            get { return FieldGetC("PD_HFDGRP"); }
            set { FieldPut("PD_HFDGRP", value); }
        }

        // Column TOTBESTELD
        public int TOTBESTELD
        {
            get { return FieldGetI("TOTBESTELD"); }
            set { FieldPut("TOTBESTELD", value); }
        }

        // Column KOLLITXT
        public string KOLLITXT
        {
            get { return FieldGetC("KOLLITXT"); }
            set { FieldPut("KOLLITXT", value); }
        }

        // Column TOTKOLLI
        public int TOTKOLLI
        {
            get { return FieldGetI("TOTKOLLI"); }
            set { FieldPut("TOTKOLLI", value); }
        }

        // Column INHKOLLI
        public int INHKOLLI
        {
            get { return FieldGetI("INHKOLLI"); }
            set { FieldPut("INHKOLLI", value); }
        }

        // Column BOSAANTAL
        public int BOSAANTAL
        {
            get { return FieldGetI("BOSAANTAL"); }
            set { FieldPut("BOSAANTAL", value); }
        }

        // Column ARTLEN
        public short ARTLEN
        {
            get { return FieldGetSI("ARTLEN"); }
            set { FieldPut("ARTLEN", value); }
        }

        // Column POTMAAT
        public short POTMAAT
        {
            get { return FieldGetSI("POTMAAT"); }
            set { FieldPut("POTMAAT", value); }
        }

        // Column PART1PRIJS
        public double PART1PRIJS
        {
            // FieldGetF is the reader used for the double columns in this class, including every
            // price and cost column. These values are binary floating point, so 0.1 is held only
            // as the nearest double and 0.1 + 0.2 compares unequal to 0.3. Compare computed
            // amounts with a tolerance or after rounding, not with ==.
            get { return FieldGetF("PART1PRIJS"); }
            set { FieldPut("PART1PRIJS", value); }
        }

        // Column PART2PRIJS
        public double PART2PRIJS
        {
            get { return FieldGetF("PART2PRIJS"); }
            set { FieldPut("PART2PRIJS", value); }
        }

        // Column PART3PRIJS
        public double PART3PRIJS
        {
            get { return FieldGetF("PART3PRIJS"); }
            set { FieldPut("PART3PRIJS", value); }
        }

        // Column VERKBEDRAG
        public double VERKBEDRAG
        {
            get { return FieldGetF("VERKBEDRAG"); }
            set { FieldPut("VERKBEDRAG", value); }
        }

        // Column MAAKLOON
        public double MAAKLOON
        {
            get { return FieldGetF("MAAKLOON"); }
            set { FieldPut("MAAKLOON", value); }
        }

        // Column BTWCOD
        public short BTWCOD
        {
            get { return FieldGetSI("BTWCOD"); }
            set { FieldPut("BTWCOD", value); }
        }

        // Column FUSTCOD
        public string FUSTCOD
        {
            get { return FieldGetC("FUSTCOD"); }
            set { FieldPut("FUSTCOD", value); }
        }

        // Column FUSTAANTAL
        public int FUSTAANTAL
        {
            get { return FieldGetI("FUSTAANTAL"); }
            set { FieldPut("FUSTAANTAL", value); }
        }

        // Column KOSTKORT
        public double KOSTKORT
        {
            get { return FieldGetF("KOSTKORT"); }
            set { FieldPut("KOSTKORT", value); }
        }

        // Column SPLITSCOD
        public short SPLITSCOD
        {
            get { return FieldGetSI("SPLITSCOD"); }
            set { FieldPut("SPLITSCOD", value); }
        }

        // Column CITESIND
        public bool CITESIND
        {
            // FieldGetL is the reader used for the bool columns in this class. Because bool is a
            // value type, the property cannot report a missing value separately: the caller gets
            // true or false, whatever the field held.
            get { return FieldGetL("CITESIND"); }
            set { FieldPut("CITESIND", value); }
        }

        // Column PD_BLAD
        public short PD_BLAD
        {
            get { return FieldGetSI("PD_BLAD"); }
            set { FieldPut("PD_BLAD", value); }
        }

        // Column LANDCOD
        public string LANDCOD
        {
            get { return FieldGetC("LANDCOD"); }
            set { FieldPut("LANDCOD", value); }
        }

        // Column SPECCOMIND
        public string SPECCOMIND
        {
            get { return FieldGetC("SPECCOMIND"); }
            set { FieldPut("SPECCOMIND", value); }
        }

        // Column EMFUSTSOM
        public double EMFUSTSOM
        {
            get { return FieldGetF("EMFUSTSOM"); }
            set { FieldPut("EMFUSTSOM", value); }
        }

        // Column LEVTOTAAL
        public int LEVTOTAAL
        {
            get { return FieldGetI("LEVTOTAAL"); }
            set { FieldPut("LEVTOTAAL", value); }
        }

        // Column VERKCOD
        public string VERKCOD
        {
            get { return FieldGetC("VERKCOD"); }
            set { FieldPut("VERKCOD", value); }
        }

        // Column INKLISTIND
        public bool INKLISTIND
        {
            get { return FieldGetL("INKLISTIND"); }
            set { FieldPut("INKLISTIND", value); }
        }

        // Column DEVISIE
        public string DEVISIE
        {
            get { return FieldGetC("DEVISIE"); }
            set { FieldPut("DEVISIE", value); }
        }

        // Column CELCOD
        public string CELCOD
        {
            get { return FieldGetC("CELCOD"); }
            set { FieldPut("CELCOD", value); }
        }

        // Column KWALCOD
        public string KWALCOD
        {
            get { return FieldGetC("KWALCOD"); }
            set { FieldPut("KWALCOD", value); }
        }

        // Column REGDAT
        public System.DateTime REGDAT
        {
            // FieldGetD is one of two DateTime readers used here; FieldGetTS is the other. REGDAT
            // also has its own order, searched by Seek_REGDAT. DateTime is a value type, so this
            // property can never hand null to a caller.
            get { return FieldGetD("REGDAT"); }
            set { FieldPut("REGDAT", value); }
        }

        // Column KG1000
        public double KG1000
        {
            get { return FieldGetF("KG1000"); }
            set { FieldPut("KG1000", value); }
        }

        // Column USERID
        public string USERID
        {
            get { return FieldGetC("USERID"); }
            set { FieldPut("USERID", value); }
        }

        // Column INVTIJD
        public int INVTIJD
        {
            get { return FieldGetI("INVTIJD"); }
            set { FieldPut("INVTIJD", value); }
        }

        // Column BOEKET
        public bool BOEKET
        {
            get { return FieldGetL("BOEKET"); }
            set { FieldPut("BOEKET", value); }
        }

        // Column VPARTIJNR
        public long VPARTIJNR
        {
            // VPARTIJNR is the single key of Seek_VPARTIJNR, which takes a long that matches this
            // property's type. That lets a value read here be passed back into that seek
            // unchanged.
            get { return FieldGetLI("VPARTIJNR"); }
            set { FieldPut("VPARTIJNR", value); }
        }

        // Column BARCODE
        public long BARCODE
        {
            // Two orders search on this column's value. Seek_BARCODE uses the BARCODE order and
            // Seek_BARKORT uses the BARKORT order, and both pass a long under the pair name
            // barcode. The same barcode can therefore be searched through either order, and the
            // difference lies only in which order name is selected first.
            get { return FieldGetLI("BARCODE"); }
            set { FieldPut("BARCODE", value); }
        }

        // Column LIJNCOD
        public string LIJNCOD
        {
            get { return FieldGetC("LIJNCOD"); }
            set { FieldPut("LIJNCOD", value); }
        }

        // Column FUSTVERW
        public double FUSTVERW
        {
            get { return FieldGetF("FUSTVERW"); }
            set { FieldPut("FUSTVERW", value); }
        }

        // Column KWEKCOD
        public string KWEKCOD
        {
            get { return FieldGetC("KWEKCOD"); }
            set { FieldPut("KWEKCOD", value); }
        }

        // Column PAKLIJSTNR
        public long PAKLIJSTNR
        {
            get { return FieldGetLI("PAKLIJSTNR"); }
            set { FieldPut("PAKLIJSTNR", value); }
        }

        // Column GEWICHT
        public short GEWICHT
        {
            get { return FieldGetSI("GEWICHT"); }
            set { FieldPut("GEWICHT", value); }
        }

        // Column BESTELART
        public long BESTELART
        {
            get { return FieldGetLI("BESTELART"); }
            set { FieldPut("BESTELART", value); }
        }

        // Column HANDLING
        public string HANDLING
        {
            get { return FieldGetC("HANDLING"); }
            set { FieldPut("HANDLING", value); }
        }

        // Column LANDSTAT
        public string LANDSTAT
        {
            get { return FieldGetC("LANDSTAT"); }
            set { FieldPut("LANDSTAT", value); }
        }

        // Column CALCEMFUST
        public bool CALCEMFUST
        {
            get { return FieldGetL("CALCEMFUST"); }
            set { FieldPut("CALCEMFUST", value); }
        }

        // Column LIJNSCAN
        public int LIJNSCAN
        {
            get { return FieldGetI("LIJNSCAN"); }
            set { FieldPut("LIJNSCAN", value); }
        }

        // Column AANBIED
        public string AANBIED
        {
            get { return FieldGetC("AANBIED"); }
            set { FieldPut("AANBIED", value); }
        }

        // Column PTYPE
        public int PTYPE
        {
            get { return FieldGetI("PTYPE"); }
            set { FieldPut("PTYPE", value); }
        }

        // Column VEILCOD
        public string VEILCOD
        {
            get { return FieldGetC("VEILCOD"); }
            set { FieldPut("VEILCOD", value); }
        }

        // Column KOPERNR
        public int KOPERNR
        {
            get { return FieldGetI("KOPERNR"); }
            set { FieldPut("KOPERNR", value); }
        }

        // Column ISINGEPAKT
        public bool ISINGEPAKT
        {
            get { return FieldGetL("ISINGEPAKT"); }
            set { FieldPut("ISINGEPAKT", value); }
        }

        // Column S4
        public short S4
        {
            get { return FieldGetSI("S4"); }
            set { FieldPut("S4", value); }
        }

        // Column S5
        public short S5
        {
            get { return FieldGetSI("S5"); }
            set { FieldPut("S5", value); }
        }

        // Column SCAN_USER
        public string SCAN_USER
        {
            get { return FieldGetC("SCAN_USER"); }
            set { FieldPut("SCAN_USER", value); }
        }

        // Column SCAN_DATE
        public System.DateTime SCAN_DATE
        {
            get { return FieldGetD("SCAN_DATE"); }
            set { FieldPut("SCAN_DATE", value); }
        }

        // Column SCAN_TIME
        public string SCAN_TIME
        {
            get { return FieldGetC("SCAN_TIME"); }
            set { FieldPut("SCAN_TIME", value); }
        }

        // Column EINDCHECK
        public int EINDCHECK
        {
            get { return FieldGetI("EINDCHECK"); }
            set { FieldPut("EINDCHECK", value); }
        }

        // Column CREDAANT
        public int CREDAANT
        {
            get { return FieldGetI("CREDAANT"); }
            set { FieldPut("CREDAANT", value); }
        }

        // Column PARTIJPRIJS1
        public double PARTIJPRIJS1
        {
            get { return FieldGetF("PARTIJPRIJS1"); }
            set { FieldPut("PARTIJPRIJS1", value); }
        }

        // Column S1
        public short S1
        {
            get { return FieldGetSI("S1"); }
            set { FieldPut("S1", value); }
        }

        // Column PARTIJPRIJS2
        public double PARTIJPRIJS2
        {
            get { return FieldGetF("PARTIJPRIJS2"); }
            set { FieldPut("PARTIJPRIJS2", value); }
        }

        // Column PART1PRIJS2
        public double PART1PRIJS2
        {
            get { return FieldGetF("PART1PRIJS2"); }
            set { FieldPut("PART1PRIJS2", value); }
        }

        // Column S2
        public short S2
        {
            get { return FieldGetSI("S2"); }
            set { FieldPut("S2", value); }
        }

        // Column S3
        public short S3
        {
            get { return FieldGetSI("S3"); }
            set { FieldPut("S3", value); }
        }

        // Column S6
        public short S6
        {
            get { return FieldGetSI("S6"); }
            set { FieldPut("S6", value); }
        }

        // Column S7
        public short S7
        {
            get { return FieldGetSI("S7"); }
            set { FieldPut("S7", value); }
        }

        // Column SCODE1
        public short SCODE1
        {
            get { return FieldGetSI("SCODE1"); }
            set { FieldPut("SCODE1", value); }
        }

        // Column SCODE2
        public short SCODE2
        {
            get { return FieldGetSI("SCODE2"); }
            set { FieldPut("SCODE2", value); }
        }

        // Column SCODE3
        public short SCODE3
        {
            get { return FieldGetSI("SCODE3"); }
            set { FieldPut("SCODE3", value); }
        }

        // Column SCODE4
        public short SCODE4
        {
            get { return FieldGetSI("SCODE4"); }
            set { FieldPut("SCODE4", value); }
        }

        // Column SCODE5
        public short SCODE5
        {
            get { return FieldGetSI("SCODE5"); }
            set { FieldPut("SCODE5", value); }
        }

        // Column SCODE6
        public short SCODE6
        {
            get { return FieldGetSI("SCODE6"); }
            set { FieldPut("SCODE6", value); }
        }

        // Column SCODE7
        public short SCODE7
        {
            get { return FieldGetSI("SCODE7"); }
            set { FieldPut("SCODE7", value); }
        }

        // Column VE
        public int VE
        {
            get { return FieldGetI("VE"); }
            set { FieldPut("VE", value); }
        }

        // Column INHKAR
        public int INHKAR
        {
            get { return FieldGetI("INHKAR"); }
            set { FieldPut("INHKAR", value); }
        }

        // Column INHPLAAT
        public int INHPLAAT
        {
            get { return FieldGetI("INHPLAAT"); }
            set { FieldPut("INHPLAAT", value); }
        }

        // Column INHBOS
        public int INHBOS
        {
            get { return FieldGetI("INHBOS"); }
            set { FieldPut("INHBOS", value); }
        }

        // Column SCANCODE
        public string SCANCODE
        {
            get { return FieldGetC("SCANCODE"); }
            set { FieldPut("SCANCODE", value); }
        }

        // Column LEVCOD
        public string LEVCOD
        {
            get { return FieldGetC("LEVCOD"); }
            set { FieldPut("LEVCOD", value); }
        }

        // Column FCTDAT
        public System.DateTime FCTDAT
        {
            // FCTDAT is read with FieldGetD and searched through Seek_FCTDAT, whose parameter is a
            // non-nullable DateTime. A seek on it therefore always sends a concrete date value.
            get { return FieldGetD("FCTDAT"); }
            set { FieldPut("FCTDAT", value); }
        }

        // Column LASTMUT
        public bool LASTMUT
        {
            get { return FieldGetL("LASTMUT"); }
            set { FieldPut("LASTMUT", value); }
        }

        // Column UITVERZ
        public bool UITVERZ
        {
            get { return FieldGetL("UITVERZ"); }
            set { FieldPut("UITVERZ", value); }
        }

        // Column GEMINKPRS
        public double GEMINKPRS
        {
            get { return FieldGetF("GEMINKPRS"); }
            set { FieldPut("GEMINKPRS", value); }
        }

        // Column CREDBLOCK
        public bool CREDBLOCK
        {
            get { return FieldGetL("CREDBLOCK"); }
            set { FieldPut("CREDBLOCK", value); }
        }

        // Column OPMERKING
        public string OPMERKING
        {
            // FieldGetMemo reads OPMERKING, OPMERKING2, BESTOPM, BESTOPM2, CORREDEN, Opmerking3
            // and KostprijsDebiteuren, while the other string columns use FieldGetC. On the write
            // side these memo columns go through the same FieldPut call with a string as the
            // others. Only the reading helper differs.
            get { return FieldGetMemo("OPMERKING"); }
            set { FieldPut("OPMERKING", value); }
        }

        // Column CREDPRIJS
        public double CREDPRIJS
        {
            get { return FieldGetF("CREDPRIJS"); }
            set { FieldPut("CREDPRIJS", value); }
        }

        // Column ISCREDPRYS
        public bool ISCREDPRYS
        {
            get { return FieldGetL("ISCREDPRYS"); }
            set { FieldPut("ISCREDPRYS", value); }
        }

        // Column OGHORDERNR
        public int OGHORDERNR
        {
            // OGHORDERNR is an int column with its own order, searched by Seek_OGHORDERNR using an
            // int key under the pair name oghordernr.
            get { return FieldGetI("OGHORDERNR"); }
            set { FieldPut("OGHORDERNR", value); }
        }

        // Column K01
        public int K01
        {
            get { return FieldGetI("K01"); }
            set { FieldPut("K01", value); }
        }

        // Column K02
        public int K02
        {
            get { return FieldGetI("K02"); }
            set { FieldPut("K02", value); }
        }

        // Column K03
        public int K03
        {
            get { return FieldGetI("K03"); }
            set { FieldPut("K03", value); }
        }

        // Column K04
        public int K04
        {
            get { return FieldGetI("K04"); }
            set { FieldPut("K04", value); }
        }

        // Column K05
        public int K05
        {
            get { return FieldGetI("K05"); }
            set { FieldPut("K05", value); }
        }

        // Column K06
        public int K06
        {
            get { return FieldGetI("K06"); }
            set { FieldPut("K06", value); }
        }

        // Column K07
        public int K07
        {
            get { return FieldGetI("K07"); }
            set { FieldPut("K07", value); }
        }

        // Column P01
        public int P01
        {
            get { return FieldGetI("P01"); }
            set { FieldPut("P01", value); }
        }

        // Column P02
        public int P02
        {
            get { return FieldGetI("P02"); }
            set { FieldPut("P02", value); }
        }

        // Column P03
        public int P03
        {
            get { return FieldGetI("P03"); }
            set { FieldPut("P03", value); }
        }

        // Column INFOCOD
        public string INFOCOD
        {
            get { return FieldGetC("INFOCOD"); }
            set { FieldPut("INFOCOD", value); }
        }

        // Column VERDTYPE
        public int VERDTYPE
        {
            get { return FieldGetI("VERDTYPE"); }
            set { FieldPut("VERDTYPE", value); }
        }

        // Column KLANTPRIJS
        public double KLANTPRIJS
        {
            get { return FieldGetF("KLANTPRIJS"); }
            set { FieldPut("KLANTPRIJS", value); }
        }

        // Column EKTAANTVER
        public int EKTAANTVER
        {
            get { return FieldGetI("EKTAANTVER"); }
            set { FieldPut("EKTAANTVER", value); }
        }

        // Column PRIJSGRP_1
        public double PRIJSGRP_1
        {
            get { return FieldGetF("PRIJSGRP_1"); }
            set { FieldPut("PRIJSGRP_1", value); }
        }

        // Column PRIJSGRP_2
        public double PRIJSGRP_2
        {
            get { return FieldGetF("PRIJSGRP_2"); }
            set { FieldPut("PRIJSGRP_2", value); }
        }

        // Column PRIJSGRP_3
        public double PRIJSGRP_3
        {
            get { return FieldGetF("PRIJSGRP_3"); }
            set { FieldPut("PRIJSGRP_3", value); }
        }

        // Column PRIJSGRP_4
        public double PRIJSGRP_4
        {
            get { return FieldGetF("PRIJSGRP_4"); }
            set { FieldPut("PRIJSGRP_4", value); }
        }

        // Column PRIJSGRP_5
        public double PRIJSGRP_5
        {
            get { return FieldGetF("PRIJSGRP_5"); }
            set { FieldPut("PRIJSGRP_5", value); }
        }

        // Column PRIJSGRP_6
        public double PRIJSGRP_6
        {
            get { return FieldGetF("PRIJSGRP_6"); }
            set { FieldPut("PRIJSGRP_6", value); }
        }

        // Column PRIJSGRP_7
        public double PRIJSGRP_7
        {
            get { return FieldGetF("PRIJSGRP_7"); }
            set { FieldPut("PRIJSGRP_7", value); }
        }

        // Column PRIJSGRP_8
        public double PRIJSGRP_8
        {
            get { return FieldGetF("PRIJSGRP_8"); }
            set { FieldPut("PRIJSGRP_8", value); }
        }

        // Column PRIJSGRP_9
        public double PRIJSGRP_9
        {
            get { return FieldGetF("PRIJSGRP_9"); }
            set { FieldPut("PRIJSGRP_9", value); }
        }

        // Column PRIJSGRP10
        public double PRIJSGRP10
        {
            get { return FieldGetF("PRIJSGRP10"); }
            set { FieldPut("PRIJSGRP10", value); }
        }

        // Column PRIJSGRP11
        public double PRIJSGRP11
        {
            get { return FieldGetF("PRIJSGRP11"); }
            set { FieldPut("PRIJSGRP11", value); }
        }

        // Column PRIJSGRP12
        public double PRIJSGRP12
        {
            get { return FieldGetF("PRIJSGRP12"); }
            set { FieldPut("PRIJSGRP12", value); }
        }

        // Column PRIJSGRP13
        public double PRIJSGRP13
        {
            get { return FieldGetF("PRIJSGRP13"); }
            set { FieldPut("PRIJSGRP13", value); }
        }

        // Column PRIJSGRP14
        public double PRIJSGRP14
        {
            get { return FieldGetF("PRIJSGRP14"); }
            set { FieldPut("PRIJSGRP14", value); }
        }

        // Column PRIJSGRP15
        public double PRIJSGRP15
        {
            get { return FieldGetF("PRIJSGRP15"); }
            set { FieldPut("PRIJSGRP15", value); }
        }

        // Column PRIJSGRP16
        public double PRIJSGRP16
        {
            get { return FieldGetF("PRIJSGRP16"); }
            set { FieldPut("PRIJSGRP16", value); }
        }

        // Column PRIJSGRP17
        public double PRIJSGRP17
        {
            get { return FieldGetF("PRIJSGRP17"); }
            set { FieldPut("PRIJSGRP17", value); }
        }

        // Column PRIJSGRP18
        public double PRIJSGRP18
        {
            get { return FieldGetF("PRIJSGRP18"); }
            set { FieldPut("PRIJSGRP18", value); }
        }

        // Column PRIJSGRP19
        public double PRIJSGRP19
        {
            get { return FieldGetF("PRIJSGRP19"); }
            set { FieldPut("PRIJSGRP19", value); }
        }

        // Column PRIJSGRP20
        public double PRIJSGRP20
        {
            get { return FieldGetF("PRIJSGRP20"); }
            set { FieldPut("PRIJSGRP20", value); }
        }

        // Column CPARTIJNR
        public long CPARTIJNR
        {
            get { return FieldGetLI("CPARTIJNR"); }
            set { FieldPut("CPARTIJNR", value); }
        }

        // Column PARTIJNR
        public long PARTIJNR
        {
            // PARTIJNR is searched by Seek_PARTIJNR. The table also holds the separate long
            // columns VPARTIJNR, CPARTIJNR, FROMPARTNR and OrigineelBestelPartijNr, and of these
            // only VPARTIJNR has a Seek_ method of its own.
            get { return FieldGetLI("PARTIJNR"); }
            set { FieldPut("PARTIJNR", value); }
        }

        // Column INKFUST
        public double INKFUST
        {
            get { return FieldGetF("INKFUST"); }
            set { FieldPut("INKFUST", value); }
        }

        // Column VERKFUST
        public double VERKFUST
        {
            get { return FieldGetF("VERKFUST"); }
            set { FieldPut("VERKFUST", value); }
        }

        // Column BESTOPM
        public string BESTOPM
        {
            get { return FieldGetMemo("BESTOPM"); }
            set { FieldPut("BESTOPM", value); }
        }

        // Column BESTOPM2
        public string BESTOPM2
        {
            get { return FieldGetMemo("BESTOPM2"); }
            set { FieldPut("BESTOPM2", value); }
        }

        // Column PICKER
        public string PICKER
        {
            get { return FieldGetC("PICKER"); }
            set { FieldPut("PICKER", value); }
        }

        // Column OPMERKING2
        public string OPMERKING2
        {
            get { return FieldGetMemo("OPMERKING2"); }
            set { FieldPut("OPMERKING2", value); }
        }

        // Column TOTINK2
        public double TOTINK2
        {
            get { return FieldGetF("TOTINK2"); }
            set { FieldPut("TOTINK2", value); }
        }

        // Column BRIEFNR
        public string BRIEFNR
        {
            get { return FieldGetC("BRIEFNR"); }
            set { FieldPut("BRIEFNR", value); }
        }

        // Column CORREDEN
        public string CORREDEN
        {
            get { return FieldGetMemo("CORREDEN"); }
            set { FieldPut("CORREDEN", value); }
        }

        // Column VERDEELID
        public long VERDEELID
        {
            // VERDEELID is a long column with its own order, searched by Seek_VERDEELID.
            get { return FieldGetLI("VERDEELID"); }
            set { FieldPut("VERDEELID", value); }
        }

        // Column RESKOST
        public double RESKOST
        {
            get { return FieldGetF("RESKOST"); }
            set { FieldPut("RESKOST", value); }
        }

        // Column CALCHFUST
        public bool CALCHFUST
        {
            get { return FieldGetL("CALCHFUST"); }
            set { FieldPut("CALCHFUST", value); }
        }

        // Column FLOSERVCOD
        public int FLOSERVCOD
        {
            get { return FieldGetI("FLOSERVCOD"); }
            set { FieldPut("FLOSERVCOD", value); }
        }

        // Column GEMVEILPR
        public double GEMVEILPR
        {
            get { return FieldGetF("GEMVEILPR"); }
            set { FieldPut("GEMVEILPR", value); }
        }

        // Column INHDOOS
        public short INHDOOS
        {
            get { return FieldGetSI("INHDOOS"); }
            set { FieldPut("INHDOOS", value); }
        }

        // Column VOLKILO
        public double VOLKILO
        {
            get { return FieldGetF("VOLKILO"); }
            set { FieldPut("VOLKILO", value); }
        }

        // Column VERWKOSTEN
        public double VERWKOSTEN
        {
            get { return FieldGetF("VERWKOSTEN"); }
            set { FieldPut("VERWKOSTEN", value); }
        }

        // Column ORGPARTPR
        public double ORGPARTPR
        {
            get { return FieldGetF("ORGPARTPR"); }
            set { FieldPut("ORGPARTPR", value); }
        }

        // Column KWEKEREAN
        public string KWEKEREAN
        {
            get { return FieldGetC("KWEKEREAN"); }
            set { FieldPut("KWEKEREAN", value); }
        }

        // Column INVOERB
        public double INVOERB
        {
            get { return FieldGetF("INVOERB"); }
            set { FieldPut("INVOERB", value); }
        }

        // Column MARKERING
        public short MARKERING
        {
            get { return FieldGetSI("MARKERING"); }
            set { FieldPut("MARKERING", value); }
        }

        // Column RETPRIJS
        public double RETPRIJS
        {
            get { return FieldGetF("RETPRIJS"); }
            set { FieldPut("RETPRIJS", value); }
        }

        // Column RETPRSUSR
        public string RETPRSUSR
        {
            get { return FieldGetC("RETPRSUSR"); }
            set { FieldPut("RETPRSUSR", value); }
        }

        // Column ALTBESTEL
        public bool ALTBESTEL
        {
            get { return FieldGetL("ALTBESTEL"); }
            set { FieldPut("ALTBESTEL", value); }
        }

        // Column BESTID
        public long BESTID
        {
            // BESTID is a long column with its own order, searched by Seek_BESTID under the pair
            // name bestid.
            get { return FieldGetLI("BESTID"); }
            set { FieldPut("BESTID", value); }
        }

        // Column EDILEVDAT
        public System.DateTime EDILEVDAT
        {
            // FieldGetTS is the second DateTime reader. It is used for EDILEVDAT, VERTREKDAG,
            // CREATIE, VERDDAT, PICKTIJD, PTYVWDDTM7 and STKPRTDT, while REGDAT, FCTDAT, ORDDAT
            // and the other plain date columns use FieldGetD. Both return DateTime, so switching a
            // column from one reader to the other compiles without complaint even though the
            // underlying read changes.
            get { return FieldGetTS("EDILEVDAT"); }
            set { FieldPut("EDILEVDAT", value); }
        }

        // Column GEBKOLOPS
        public double GEBKOLOPS
        {
            get { return FieldGetF("GEBKOLOPS"); }
            set { FieldPut("GEBKOLOPS", value); }
        }

        // Column PRODKOST
        public double PRODKOST
        {
            get { return FieldGetF("PRODKOST"); }
            set { FieldPut("PRODKOST", value); }
        }

        // Column COMPKOST
        public double COMPKOST
        {
            get { return FieldGetF("COMPKOST"); }
            set { FieldPut("COMPKOST", value); }
        }

        // Column VERKKOST
        public double VERKKOST
        {
            get { return FieldGetF("VERKKOST"); }
            set { FieldPut("VERKKOST", value); }
        }

        // Column FUSTVERK
        public double FUSTVERK
        {
            get { return FieldGetF("FUSTVERK"); }
            set { FieldPut("FUSTVERK", value); }
        }

        // Column FUSTINK
        public double FUSTINK
        {
            get { return FieldGetF("FUSTINK"); }
            set { FieldPut("FUSTINK", value); }
        }

        // Column BESTELCODE
        public string BESTELCODE
        {
            get { return FieldGetC("BESTELCODE"); }
            set { FieldPut("BESTELCODE", value); }
        }

        // Column LPRMODUSR
        public string LPRMODUSR
        {
            get { return FieldGetC("LPRMODUSR"); }
            set { FieldPut("LPRMODUSR", value); }
        }

        // Column ORDDAT
        public System.DateTime ORDDAT
        {
            // ORDDAT is read with FieldGetD and has its own order, used by Seek_ORDDAT and
            // SetOrderFast_ORDDAT.
            get { return FieldGetD("ORDDAT"); }
            set { FieldPut("ORDDAT", value); }
        }

        // Column ISLEVBEST
        public bool ISLEVBEST
        {
            get { return FieldGetL("ISLEVBEST"); }
            set { FieldPut("ISLEVBEST", value); }
        }

        // Column BESTPCODE
        public string BESTPCODE
        {
            get { return FieldGetC("BESTPCODE"); }
            set { FieldPut("BESTPCODE", value); }
        }

        // Column BESTEXCODE
        public string BESTEXCODE
        {
            get { return FieldGetC("BESTEXCODE"); }
            set { FieldPut("BESTEXCODE", value); }
        }

        // Column INKCREDIT
        public bool INKCREDIT
        {
            get { return FieldGetL("INKCREDIT"); }
            set { FieldPut("INKCREDIT", value); }
        }

        // Column VOLUME
        public double VOLUME
        {
            get { return FieldGetF("VOLUME"); }
            set { FieldPut("VOLUME", value); }
        }

        // Column VOLUMELOS
        public double VOLUMELOS
        {
            get { return FieldGetF("VOLUMELOS"); }
            set { FieldPut("VOLUMELOS", value); }
        }

        // Column HANDPRIJS
        public double HANDPRIJS
        {
            get { return FieldGetF("HANDPRIJS"); }
            set { FieldPut("HANDPRIJS", value); }
        }

        // Column BESTCOLOR
        public int BESTCOLOR
        {
            get { return FieldGetI("BESTCOLOR"); }
            set { FieldPut("BESTCOLOR", value); }
        }

        // Column INCLPRIJS
        public double INCLPRIJS
        {
            get { return FieldGetF("INCLPRIJS"); }
            set { FieldPut("INCLPRIJS", value); }
        }

        // Column HUBCODE
        public int HUBCODE
        {
            // HUBCODE is the first key of the HUBCODE order. Seek_HUBCODE passes it as an int,
            // optionally followed by VERTREKDAG.
            get { return FieldGetI("HUBCODE"); }
            set { FieldPut("HUBCODE", value); }
        }

        // Column VERTREKDAG
        public System.DateTime VERTREKDAG
        {
            // VERTREKDAG is the optional second key of Seek_HUBCODE, where it arrives as a
            // DateTime? under the pair name vertrekdag. The property itself is read with
            // FieldGetTS and is a non-nullable DateTime.
            get { return FieldGetTS("VERTREKDAG"); }
            set { FieldPut("VERTREKDAG", value); }
        }

        // Column BESTELTYPE
        public int BESTELTYPE
        {
            get { return FieldGetI("BESTELTYPE"); }
            set { FieldPut("BESTELTYPE", value); }
        }

        // Column VOLKUUB
        public double VOLKUUB
        {
            get { return FieldGetF("VOLKUUB"); }
            set { FieldPut("VOLKUUB", value); }
        }

        // Column ORDERSPD
        public string ORDERSPD
        {
            get { return FieldGetC("ORDERSPD"); }
            set { FieldPut("ORDERSPD", value); }
        }

        // Column OEFACTBARC
        public string OEFACTBARC
        {
            get { return FieldGetC("OEFACTBARC"); }
            set { FieldPut("OEFACTBARC", value); }
        }

        // Column EFACTBARC
        public string EFACTBARC
        {
            get { return FieldGetC("EFACTBARC"); }
            set { FieldPut("EFACTBARC", value); }
        }

        // Column CONFPRIJS
        public double CONFPRIJS
        {
            get { return FieldGetF("CONFPRIJS"); }
            set { FieldPut("CONFPRIJS", value); }
        }

        // Column VERKPSEUR
        public double VERKPSEUR
        {
            get { return FieldGetF("VERKPSEUR"); }
            set { FieldPut("VERKPSEUR", value); }
        }

        // Column VERKKOERS
        public double VERKKOERS
        {
            get { return FieldGetF("VERKKOERS"); }
            set { FieldPut("VERKKOERS", value); }
        }

        // Column PARTTYPE
        public short PARTTYPE
        {
            get { return FieldGetSI("PARTTYPE"); }
            set { FieldPut("PARTTYPE", value); }
        }

        // Column BOEKWERKID
        public long BOEKWERKID
        {
            get { return FieldGetLI("BOEKWERKID"); }
            set { FieldPut("BOEKWERKID", value); }
        }

        // Column CREDVERREK
        public double CREDVERREK
        {
            get { return FieldGetF("CREDVERREK"); }
            set { FieldPut("CREDVERREK", value); }
        }

        // Column EINDKLANT
        public string EINDKLANT
        {
            get { return FieldGetC("EINDKLANT"); }
            set { FieldPut("EINDKLANT", value); }
        }

        // Column CREATIE
        public System.DateTime CREATIE
        {
            // CREATIE is read with FieldGetTS and is the single key of Seek_CREATIE. That makes it
            // the only FieldGetTS column in this class with its own Seek_ method.
            get { return FieldGetTS("CREATIE"); }
            set { FieldPut("CREATIE", value); }
        }

        // Column SCAN_HAND
        public bool SCAN_HAND
        {
            get { return FieldGetL("SCAN_HAND"); }
            set { FieldPut("SCAN_HAND", value); }
        }

        // Column VERDDAT
        public System.DateTime VERDDAT
        {
            get { return FieldGetTS("VERDDAT"); }
            set { FieldPut("VERDDAT", value); }
        }

        // Column EVENTCODE
        public short EVENTCODE
        {
            get { return FieldGetSI("EVENTCODE"); }
            set { FieldPut("EVENTCODE", value); }
        }

        // Column SUBORDNR
        public string SUBORDNR
        {
            get { return FieldGetC("SUBORDNR"); }
            set { FieldPut("SUBORDNR", value); }
        }

        // Column VKONTINK
        public bool VKONTINK
        {
            get { return FieldGetL("VKONTINK"); }
            set { FieldPut("VKONTINK", value); }
        }

        // Column KLANTORDNR
        public int KLANTORDNR
        {
            get { return FieldGetI("KLANTORDNR"); }
            set { FieldPut("KLANTORDNR", value); }
        }

        // Column PICKTIJD
        public System.DateTime PICKTIJD
        {
            get { return FieldGetTS("PICKTIJD"); }
            set { FieldPut("PICKTIJD", value); }
        }

        // Column INCLREGKK
        public double INCLREGKK
        {
            get { return FieldGetF("INCLREGKK"); }
            set { FieldPut("INCLREGKK", value); }
        }

        // Column REFORDNR
        public string REFORDNR
        {
            get { return FieldGetC("REFORDNR"); }
            set { FieldPut("REFORDNR", value); }
        }

        // Column BIMPPRIJS
        public double BIMPPRIJS
        {
            get { return FieldGetF("BIMPPRIJS"); }
            set { FieldPut("BIMPPRIJS", value); }
        }

        // Column DAMPRIJS
        public double DAMPRIJS
        {
            get { return FieldGetF("DAMPRIJS"); }
            set { FieldPut("DAMPRIJS", value); }
        }

        // Column FROMFACTNR
        public string FROMFACTNR
        {
            get { return FieldGetC("FROMFACTNR"); }
            set { FieldPut("FROMFACTNR", value); }
        }

        // Column EMFUSTALL
        public double EMFUSTALL
        {
            get { return FieldGetF("EMFUSTALL"); }
            set { FieldPut("EMFUSTALL", value); }
        }

        // Column MMFUSTALL
        public double MMFUSTALL
        {
            get { return FieldGetF("MMFUSTALL"); }
            set { FieldPut("MMFUSTALL", value); }
        }

        // Column BTWBEDRAG
        public double BTWBEDRAG
        {
            get { return FieldGetF("BTWBEDRAG"); }
            set { FieldPut("BTWBEDRAG", value); }
        }

        // Column VERKVCODE
        public short VERKVCODE
        {
            get { return FieldGetSI("VERKVCODE"); }
            set { FieldPut("VERKVCODE", value); }
        }

        // Column PARTIJDAT
        public System.DateTime PARTIJDAT
        {
            get { return FieldGetD("PARTIJDAT"); }
            set { FieldPut("PARTIJDAT", value); }
        }

        // Column DAMPVERD
        public double DAMPVERD
        {
            get { return FieldGetF("DAMPVERD"); }
            set { FieldPut("DAMPVERD", value); }
        }

        // Column DAMPPRINT
        public double DAMPPRINT
        {
            get { return FieldGetF("DAMPPRINT"); }
            set { FieldPut("DAMPPRINT", value); }
        }

        // Column FSTCRDAANT
        public int FSTCRDAANT
        {
            get { return FieldGetI("FSTCRDAANT"); }
            set { FieldPut("FSTCRDAANT", value); }
        }

        // Column BOSEENH
        public int BOSEENH
        {
            get { return FieldGetI("BOSEENH"); }
            set { FieldPut("BOSEENH", value); }
        }

        // Column KOSTPRIJS
        public double KOSTPRIJS
        {
            get { return FieldGetF("KOSTPRIJS"); }
            set { FieldPut("KOSTPRIJS", value); }
        }

        // Column PTYVWDTRNS
        public int PTYVWDTRNS
        {
            get { return FieldGetI("PTYVWDTRNS"); }
            set { FieldPut("PTYVWDTRNS", value); }
        }

        // Column PTYVWDDTM7
        public System.DateTime PTYVWDDTM7
        {
            get { return FieldGetTS("PTYVWDDTM7"); }
            set { FieldPut("PTYVWDDTM7", value); }
        }

        // Column PTYVWDTRST
        public string PTYVWDTRST
        {
            get { return FieldGetC("PTYVWDTRST"); }
            set { FieldPut("PTYVWDTRST", value); }
        }

        // Column WEBTRANS
        public double WEBTRANS
        {
            get { return FieldGetF("WEBTRANS"); }
            set { FieldPut("WEBTRANS", value); }
        }

        // Column NOPRIJSSTK
        public bool NOPRIJSSTK
        {
            get { return FieldGetL("NOPRIJSSTK"); }
            set { FieldPut("NOPRIJSSTK", value); }
        }

        // Column KALEPRIJS
        public double KALEPRIJS
        {
            get { return FieldGetF("KALEPRIJS"); }
            set { FieldPut("KALEPRIJS", value); }
        }

        // Column PreInkoop
        public double PreInkoop
        {
            // From here on several column names are mixed case, such as PreInkoop and
            // OorsprongsDebNr. Each property passes its name to FieldGet and FieldPut exactly as
            // written, so changing the case of a literal changes the string the base receives.
            get { return FieldGetF("PreInkoop"); }
            set { FieldPut("PreInkoop", value); }
        }

        // Column IDIMPORT
        public string IDIMPORT
        {
            get { return FieldGetC("IDIMPORT"); }
            set { FieldPut("IDIMPORT", value); }
        }

        // Column KWEKNRIMP
        public string KWEKNRIMP
        {
            get { return FieldGetC("KWEKNRIMP"); }
            set { FieldPut("KWEKNRIMP", value); }
        }

        // Column WINKNRIMP
        public string WINKNRIMP
        {
            get { return FieldGetC("WINKNRIMP"); }
            set { FieldPut("WINKNRIMP", value); }
        }

        // Column PRSPRE1EWZ
        public double PRSPRE1EWZ
        {
            get { return FieldGetF("PRSPRE1EWZ"); }
            set { FieldPut("PRSPRE1EWZ", value); }
        }

        // Column PRSWZUSER
        public string PRSWZUSER
        {
            get { return FieldGetC("PRSWZUSER"); }
            set { FieldPut("PRSWZUSER", value); }
        }

        // Column INCRGKKEUR
        public double INCRGKKEUR
        {
            get { return FieldGetF("INCRGKKEUR"); }
            set { FieldPut("INCRGKKEUR", value); }
        }

        // Column FROMEXVRD
        public string FROMEXVRD
        {
            get { return FieldGetC("FROMEXVRD"); }
            set { FieldPut("FROMEXVRD", value); }
        }

        // Column FROMPARTNR
        public long FROMPARTNR
        {
            get { return FieldGetLI("FROMPARTNR"); }
            set { FieldPut("FROMPARTNR", value); }
        }

        // Column BESTEANCOD
        public string BESTEANCOD
        {
            get { return FieldGetC("BESTEANCOD"); }
            set { FieldPut("BESTEANCOD", value); }
        }

        // Column STKPRTDT
        public System.DateTime STKPRTDT
        {
            get { return FieldGetTS("STKPRTDT"); }
            set { FieldPut("STKPRTDT", value); }
        }

        // Column ARTBARCODE
        public string ARTBARCODE
        {
            get { return FieldGetC("ARTBARCODE"); }
            set { FieldPut("ARTBARCODE", value); }
        }

        // Column LOGCODE
        public string LOGCODE
        {
            get { return FieldGetC("LOGCODE"); }
            set { FieldPut("LOGCODE", value); }
        }

        // Column KALEPRSORD
        public double KALEPRSORD
        {
            get { return FieldGetF("KALEPRSORD"); }
            set { FieldPut("KALEPRSORD", value); }
        }

        // Column COMMID
        public long COMMID
        {
            get { return FieldGetLI("COMMID"); }
            set { FieldPut("COMMID", value); }
        }

        // Column OorsprongsDebNr
        public string OorsprongsDebNr
        {
            get { return FieldGetC("OorsprongsDebNr"); }
            set { FieldPut("OorsprongsDebNr", value); }
        }

        // Column OorsprongsOrdNr
        public string OorsprongsOrdNr
        {
            get { return FieldGetC("OorsprongsOrdNr"); }
            set { FieldPut("OorsprongsOrdNr", value); }
        }

        // Column OorsprongsFactNr
        public string OorsprongsFactNr
        {
            get { return FieldGetC("OorsprongsFactNr"); }
            set { FieldPut("OorsprongsFactNr", value); }
        }

        // Column KwekerArtikelnummer
        public string KwekerArtikelnummer
        {
            get { return FieldGetC("KwekerArtikelnummer"); }
            set { FieldPut("KwekerArtikelnummer", value); }
        }

        // Column HoesWerkKosten
        public double HoesWerkKosten
        {
            get { return FieldGetF("HoesWerkKosten"); }
            set { FieldPut("HoesWerkKosten", value); }
        }

        // Column ImportHeffingBedrag
        public double ImportHeffingBedrag
        {
            get { return FieldGetF("ImportHeffingBedrag"); }
            set { FieldPut("ImportHeffingBedrag", value); }
        }

        // Column ImportReservering
        public double ImportReservering
        {
            get { return FieldGetF("ImportReservering"); }
            set { FieldPut("ImportReservering", value); }
        }

        // Column ImportHeffingTotaalPrijs
        public double ImportHeffingTotaalPrijs
        {
            get { return FieldGetF("ImportHeffingTotaalPrijs"); }
            set { FieldPut("ImportHeffingTotaalPrijs", value); }
        }

        // Column VoertuigNrPDA
        public string VoertuigNrPDA
        {
            get { return FieldGetC("VoertuigNrPDA"); }
            set { FieldPut("VoertuigNrPDA", value); }
        }

        // Column IsDouaneRegel
        public bool IsDouaneRegel
        {
            get { return FieldGetL("IsDouaneRegel"); }
            set { FieldPut("IsDouaneRegel", value); }
        }

        // Column CCBarcode
        public long CCBarcode
        {
            // The order searched on this value is named CCBARKORT, not CCBarcode. Seek_CCBARKORT
            // passes its long under the lower-case pair name ccbarcode, which is a third spelling
            // of the same column.
            get { return FieldGetLI("CCBarcode"); }
            set { FieldPut("CCBarcode", value); }
        }

        // Column BronDevisie
        public string BronDevisie
        {
            get { return FieldGetC("BronDevisie"); }
            set { FieldPut("BronDevisie", value); }
        }

        // Column FromBarcode
        public long FromBarcode
        {
            get { return FieldGetLI("FromBarcode"); }
            set { FieldPut("FromBarcode", value); }
        }

        // Column BestellijstKostprijsOriginal
        public double BestellijstKostprijsOriginal
        {
            get { return FieldGetF("BestellijstKostprijsOriginal"); }
            set { FieldPut("BestellijstKostprijsOriginal", value); }
        }

        // Column AllesGecrediteerd
        public bool AllesGecrediteerd
        {
            get { return FieldGetL("AllesGecrediteerd"); }
            set { FieldPut("AllesGecrediteerd", value); }
        }

        // Column Controleur
        public string Controleur
        {
            get { return FieldGetC("Controleur"); }
            set { FieldPut("Controleur", value); }
        }

        // Column GecalculeerdTransport
        public double GecalculeerdTransport
        {
            get { return FieldGetF("GecalculeerdTransport"); }
            set { FieldPut("GecalculeerdTransport", value); }
        }

        // Column ParentHOrderBarcode
        public long ParentHOrderBarcode
        {
            get { return FieldGetLI("ParentHOrderBarcode"); }
            set { FieldPut("ParentHOrderBarcode", value); }
        }

        // Column BestelPartijMarkering
        public string BestelPartijMarkering
        {
            get { return FieldGetC("BestelPartijMarkering"); }
            set { FieldPut("BestelPartijMarkering", value); }
        }

        // Column ORGRETPRIJS
        public double ORGRETPRIJS
        {
            get { return FieldGetF("ORGRETPRIJS"); }
            set { FieldPut("ORGRETPRIJS", value); }
        }

        // Column Opmerking3
        public string Opmerking3
        {
            get { return FieldGetMemo("Opmerking3"); }
            set { FieldPut("Opmerking3", value); }
        }

        // Column DeadlineNr
        public int DeadlineNr
        {
            get { return FieldGetI("DeadlineNr"); }
            set { FieldPut("DeadlineNr", value); }
        }

        // Column CreditAangemaaktIn
        public int CreditAangemaaktIn
        {
            get { return FieldGetI("CreditAangemaaktIn"); }
            set { FieldPut("CreditAangemaaktIn", value); }
        }

        // Column LEVERDATUM
        public System.DateTime LEVERDATUM
        {
            get { return FieldGetD("LEVERDATUM"); }
            set { FieldPut("LEVERDATUM", value); }
        }

        // Column OrigineelBestelPartijNr
        public long OrigineelBestelPartijNr
        {
            get { return FieldGetLI("OrigineelBestelPartijNr"); }
            set { FieldPut("OrigineelBestelPartijNr", value); }
        }

        // Column GecalculeerdeImportheffing
        public double GecalculeerdeImportheffing
        {
            get { return FieldGetF("GecalculeerdeImportheffing"); }
            set { FieldPut("GecalculeerdeImportheffing", value); }
        }

        // Column InkoopPrijsVlucht
        public double InkoopPrijsVlucht
        {
            get { return FieldGetF("InkoopPrijsVlucht"); }
            set { FieldPut("InkoopPrijsVlucht", value); }
        }

        // Column ColorNrPartij
        public int ColorNrPartij
        {
            get { return FieldGetI("ColorNrPartij"); }
            set { FieldPut("ColorNrPartij", value); }
        }

        // Column FromOrdDat
        public System.DateTime FromOrdDat
        {
            get { return FieldGetD("FromOrdDat"); }
            set { FieldPut("FromOrdDat", value); }
        }

        // Column FromOrdNm
        public string FromOrdNm
        {
            get { return FieldGetC("FromOrdNm"); }
            set { FieldPut("FromOrdNm", value); }
        }

        // Column DeliveryOrderId
        public string DeliveryOrderId
        {
            get { return FieldGetC("DeliveryOrderId"); }
            set { FieldPut("DeliveryOrderId", value); }
        }

        // Column FulfillmentRequestId
        public string FulfillmentRequestId
        {
            get { return FieldGetC("FulfillmentRequestId"); }
            set { FieldPut("FulfillmentRequestId", value); }
        }

        // Column SalesOrderId
        public string SalesOrderId
        {
            get { return FieldGetC("SalesOrderId"); }
            set { FieldPut("SalesOrderId", value); }
        }

        // Column FloridayCompanyGln
        public string FloridayCompanyGln
        {
            get { return FieldGetC("FloridayCompanyGln"); }
            set { FieldPut("FloridayCompanyGln", value); }
        }

        // Column KORTINGSPERCENTAGEID
        public int KORTINGSPERCENTAGEID
        {
            get { return FieldGetI("KORTINGSPERCENTAGEID"); }
            set { FieldPut("KORTINGSPERCENTAGEID", value); }
        }

        // Column KORTINGSPERCENTAGE
        public double KORTINGSPERCENTAGE
        {
            get { return FieldGetF("KORTINGSPERCENTAGE"); }
            set { FieldPut("KORTINGSPERCENTAGE", value); }
        }

        // Column PartijMark
        public int PartijMark
        {
            get { return FieldGetI("PartijMark"); }
            set { FieldPut("PartijMark", value); }
        }

        // Column POCode
        public string POCode
        {
            get { return FieldGetC("POCode"); }
            set { FieldPut("POCode", value); }
        }

        // Column AccLevBestverdAfwijkendeKalePrijs
        public double AccLevBestverdAfwijkendeKalePrijs
        {
            get { return FieldGetF("AccLevBestverdAfwijkendeKalePrijs"); }
            set { FieldPut("AccLevBestverdAfwijkendeKalePrijs", value); }
        }

        // Column AccLevBestVerdAfwijkendeKalePrijsInValuta
        public double AccLevBestVerdAfwijkendeKalePrijsInValuta
        {
            get { return FieldGetF("AccLevBestVerdAfwijkendeKalePrijsInValuta"); }
            set { FieldPut("AccLevBestVerdAfwijkendeKalePrijsInValuta", value); }
        }

        // Column PrijsBepalingType
        public short PrijsBepalingType
        {
            get { return FieldGetSI("PrijsBepalingType"); }
            set { FieldPut("PrijsBepalingType", value); }
        }

        // Column OrderListBouquetVersion
        public int OrderListBouquetVersion
        {
            get { return FieldGetI("OrderListBouquetVersion"); }
            set { FieldPut("OrderListBouquetVersion", value); }
        }

        // Column VerdBosId
        public long VerdBosId
        {
            get { return FieldGetLI("VerdBosId"); }
            set { FieldPut("VerdBosId", value); }
        }

        // Column PrefixOrder
        public bool PrefixOrder
        {
            get { return FieldGetL("PrefixOrder"); }
            set { FieldPut("PrefixOrder", value); }
        }

        // Column RetailKostPrijs
        public double RetailKostPrijs
        {
            get { return FieldGetF("RetailKostPrijs"); }
            set { FieldPut("RetailKostPrijs", value); }
        }

        // Column PriceOnPromo
        public double PriceOnPromo
        {
            get { return FieldGetF("PriceOnPromo"); }
            set { FieldPut("PriceOnPromo", value); }
        }

        // Column PriceOnStart
        public double PriceOnStart
        {
            get { return FieldGetF("PriceOnStart"); }
            set { FieldPut("PriceOnStart", value); }
        }

        // Column KostprijsDebiteuren
        public string KostprijsDebiteuren
        {
            get { return FieldGetMemo("KostprijsDebiteuren"); }
            set { FieldPut("KostprijsDebiteuren", value); }
        }

        // Column ManualPick
        public bool ManualPick
        {
            get { return FieldGetL("ManualPick"); }
            set { FieldPut("ManualPick", value); }
        }

        // Column ManualTrolleyLoading
        public bool ManualTrolleyLoading
        {
            get { return FieldGetL("ManualTrolleyLoading"); }
            set { FieldPut("ManualTrolleyLoading", value); }
        }

        // Column StandaardKosten
        public double StandaardKosten
        {
            get { return FieldGetF("StandaardKosten"); }
            set { FieldPut("StandaardKosten", value); }
        }

        // Column StandaardKostenPrijsLogEventId
        public long StandaardKostenPrijsLogEventId
        {
            get { return FieldGetLI("StandaardKostenPrijsLogEventId"); }
            set { FieldPut("StandaardKostenPrijsLogEventId", value); }
        }

        // Column LogInCustomerNo
        public string LogInCustomerNo
        {
            get { return FieldGetC("LogInCustomerNo"); }
            set { FieldPut("LogInCustomerNo", value); }
        }

        // Column AfBarcode
        public string AfBarcode
        {
            get { return FieldGetC("AfBarcode"); }
            set { FieldPut("AfBarcode", value); }
        }

        // Column OrderRegelVolumeM3
        public double OrderRegelVolumeM3
        {
            get { return FieldGetF("OrderRegelVolumeM3"); }
            set { FieldPut("OrderRegelVolumeM3", value); }
        }

        // Column BouquetOriginBarcode
        public long BouquetOriginBarcode
        {
            get { return FieldGetLI("BouquetOriginBarcode"); }
            set { FieldPut("BouquetOriginBarcode", value); }
        }

        // Column Lijn_Grp
        public string Lijn_Grp
        {
            get { return FieldGetC("Lijn_Grp"); }
            set { FieldPut("Lijn_Grp", value); }
        }

        // Column FromUserID
        public string FromUserID
        {
            get { return FieldGetC("FromUserID"); }
            set { FieldPut("FromUserID", value); }
        }

        // Column CompositieType
        public int CompositieType
        {
            get { return FieldGetI("CompositieType"); }
            set { FieldPut("CompositieType", value); }
        }

        // Column SessionId
        public long SessionId
        {
            get { return FieldGetLI("SessionId"); }
            set { FieldPut("SessionId", value); }
        }

        // Column SessionPackingListNumber
        public long SessionPackingListNumber
        {
            get { return FieldGetLI("SessionPackingListNumber"); }
            set { FieldPut("SessionPackingListNumber", value); }
        }

        /// <summary>
        /// Each SetOrderFast_ wrapper forwards one fixed order name to SetOrderFast and returns
        /// that bool unchanged, so the meaning of true and false comes from SetOrderFast itself.
        /// These wrappers only select an order and do not search. Unlike the Seek_ methods, they
        /// call SetOrderFast on this without a cast.
        /// </summary>
        public bool SetOrderFast_FACTNR()
        {
            return this.SetOrderFast("FACTNR");
        }
        public bool SetOrderFast_BARCODE()
        {
            return this.SetOrderFast("BARCODE");
        }
        /// <summary>
        /// BARKORT has no column property of that name in this class: it is an order name only.
        /// Seek_BARKORT shows that this order is searched with the value of the BARCODE column.
        /// </summary>
        public bool SetOrderFast_BARKORT()
        {
            return this.SetOrderFast("BARKORT");
        }
        public bool SetOrderFast_DEBNR()
        {
            return this.SetOrderFast("DEBNR");
        }
        public bool SetOrderFast_ARTGRPCOD()
        {
            return this.SetOrderFast("ARTGRPCOD");
        }
        public bool SetOrderFast_ORDNR()
        {
            return this.SetOrderFast("ORDNR");
        }
        public bool SetOrderFast_REGDAT()
        {
            return this.SetOrderFast("REGDAT");
        }
        public bool SetOrderFast_VPARTIJNR()
        {
            return this.SetOrderFast("VPARTIJNR");
        }
        public bool SetOrderFast_FCTDAT()
        {
            return this.SetOrderFast("FCTDAT");
        }
        public bool SetOrderFast_PARTIJNR()
        {
            return this.SetOrderFast("PARTIJNR");
        }
        public bool SetOrderFast_OGHORDERNR()
        {
            return this.SetOrderFast("OGHORDERNR");
        }
        public bool SetOrderFast_PKEY()
        {
            return this.SetOrderFast("PKEY");
        }
        public bool SetOrderFast_ORDDAT()
        {
            return this.SetOrderFast("ORDDAT");
        }
        public bool SetOrderFast_HUBCODE()
        {
            return this.SetOrderFast("HUBCODE");
        }
        public bool SetOrderFast_VERDEELID()
        {
            return this.SetOrderFast("VERDEELID");
        }
        public bool SetOrderFast_BESTID()
        {
            return this.SetOrderFast("BESTID");
        }
        public bool SetOrderFast_CREATIE()
        {
            return this.SetOrderFast("CREATIE");
        }
        public bool SetOrderFast_ARTNR()
        {
            return this.SetOrderFast("ARTNR");
        }
        /// <summary>
        /// CCBARKORT is likewise an order name with no property of the same name. Its key is the
        /// CCBarcode column, as Seek_CCBARKORT's pair name ccbarcode shows.
        /// </summary>
        public bool SetOrderFast_CCBARKORT()
        {
            return this.SetOrderFast("CCBARKORT");
        }

        /// <summary>
        /// Selects the FACTNR order and then seeks on factnr, with debnr as an optional second
        /// value. If debnr is omitted, the default null is passed as the value of that pair. The
        /// bool returned comes only from SeekIgnoreNullValues; the result of SetOrderFast on the
        /// line above is not used.
        /// </summary>
        public bool Seek_FACTNR(SeekString factnr, SeekString? debnr = null)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("FACTNR");
            // The values go in as alternating name and value arguments, and the pairs are listed
            // in the same sequence as the method parameters, factnr then debnr. Keep that sequence
            // if a key is added or reordered.
            return this.SeekIgnoreNullValues(
                    "factnr", factnr,
                    "debnr", debnr);
        }
        /// <summary>
        /// Selects the BARCODE order and seeks with a single long under the pair name barcode. Each
        /// Seek_ method calls SetOrderFast with its own order name first, so any order a caller
        /// selected beforehand is asked to be replaced before the search.
        /// </summary>
        public bool Seek_BARCODE(long barcode)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("BARCODE");
            return this.SeekIgnoreNullValues(
                    "barcode", barcode);
        }
        /// <summary>
        /// Same argument and pair name as Seek_BARCODE, but it selects the BARKORT order first. A
        /// caller picks between the two by which order the search should run on, not by the key
        /// value.
        /// </summary>
        public bool Seek_BARKORT(long barcode)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("BARKORT");
            return this.SeekIgnoreNullValues(
                    "barcode", barcode);
        }
        /// <summary>
        /// Accepts up to three SeekString keys, with ordnr and factnr defaulting to null when
        /// omitted. For example, Seek_DEBNR(d) sends the pairs debnr=d, ordnr=null and factnr=null,
        /// while Seek_DEBNR(d, o) sends debnr=d, ordnr=o and factnr=null.
        /// </summary>
        public bool Seek_DEBNR(SeekString debnr, SeekString? ordnr = null, SeekString? factnr = null)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("DEBNR");
            // The pairs are listed as debnr, ordnr, factnr, the same sequence as the parameters. A
            // caller cannot give factnr without also reaching past ordnr, by passing null for it
            // or by using a named argument.
            return this.SeekIgnoreNullValues(
                    "debnr", debnr,
                    "ordnr", ordnr,
                    "factnr", factnr);
        }
        /// <summary>
        /// Selects the ARTGRPCOD order and searches it with the single SeekString given.
        /// </summary>
        public bool Seek_ARTGRPCOD(SeekString artgrpcod)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("ARTGRPCOD");
            return this.SeekIgnoreNullValues(
                    "artgrpcod", artgrpcod);
        }
        /// <summary>
        /// Selects the ORDNR order and searches on the order number alone. Seek_DEBNR can also take
        /// an order number, but there it follows a debtor number in the DEBNR order.
        /// </summary>
        public bool Seek_ORDNR(SeekString ordnr)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("ORDNR");
            return this.SeekIgnoreNullValues(
                    "ordnr", ordnr);
        }
        /// <summary>
        /// Takes a non-nullable DateTime, so the regdat pair always carries a value. That differs
        /// from the optional vertrekdag in Seek_HUBCODE.
        /// </summary>
        public bool Seek_REGDAT(System.DateTime regdat)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("REGDAT");
            return this.SeekIgnoreNullValues(
                    "regdat", regdat);
        }
        /// <summary>
        /// Selects the VPARTIJNR order and searches it with the given long under the pair name
        /// vpartijnr.
        /// </summary>
        public bool Seek_VPARTIJNR(long vpartijnr)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("VPARTIJNR");
            return this.SeekIgnoreNullValues(
                    "vpartijnr", vpartijnr);
        }
        /// <summary>
        /// Selects the FCTDAT order and searches it with the given date under the pair name fctdat.
        /// </summary>
        public bool Seek_FCTDAT(System.DateTime fctdat)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("FCTDAT");
            return this.SeekIgnoreNullValues(
                    "fctdat", fctdat);
        }
        /// <summary>
        /// Selects the PARTIJNR order and searches it with the given long under the pair name
        /// partijnr.
        /// </summary>
        public bool Seek_PARTIJNR(long partijnr)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("PARTIJNR");
            return this.SeekIgnoreNullValues(
                    "partijnr", partijnr);
        }
        /// <summary>
        /// Takes an int, matching the OGHORDERNR property, and passes it under the pair name
        /// oghordernr.
        /// </summary>
        public bool Seek_OGHORDERNR(int oghordernr)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("OGHORDERNR");
            return this.SeekIgnoreNullValues(
                    "oghordernr", oghordernr);
        }
        /// <summary>
        /// The key is typed object rather than int like the PKEY property, so any value, including
        /// null, compiles here and is handed to SeekIgnoreNullValues as it is. The caller is
        /// responsible for passing a value of a type the PKEY order can match.
        /// </summary>
        public bool Seek_PKEY(object pkey)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("PKEY");
            return this.SeekIgnoreNullValues(
                    "pkey", pkey);
        }
        /// <summary>
        /// Selects the ORDDAT order and searches it with the given date under the pair name orddat.
        /// </summary>
        public bool Seek_ORDDAT(System.DateTime orddat)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("ORDDAT");
            return this.SeekIgnoreNullValues(
                    "orddat", orddat);
        }
        /// <summary>
        /// hubcode is required and vertrekdag is optional. Seek_HUBCODE(5) sends hubcode=5 and
        /// vertrekdag=null, while Seek_HUBCODE(5, day) also sends the given day as a DateTime?
        /// value.
        /// </summary>
        public bool Seek_HUBCODE(int hubcode, DateTime? vertrekdag = null)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("HUBCODE");
            return this.SeekIgnoreNullValues(
                    "hubcode", hubcode,
                    "vertrekdag", vertrekdag);
        }
        /// <summary>
        /// Selects the VERDEELID order and searches it with the given long.
        /// </summary>
        public bool Seek_VERDEELID(long verdeelid)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("VERDEELID");
            return this.SeekIgnoreNullValues(
                    "verdeelid", verdeelid);
        }
        /// <summary>
        /// Selects the BESTID order and searches it with the given long under the pair name bestid.
        /// </summary>
        public bool Seek_BESTID(long bestid)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("BESTID");
            return this.SeekIgnoreNullValues(
                    "bestid", bestid);
        }
        /// <summary>
        /// Selects the CREATIE order and searches with a plain DateTime under the pair name
        /// creatie.
        /// </summary>
        public bool Seek_CREATIE(System.DateTime creatie)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("CREATIE");
            return this.SeekIgnoreNullValues(
                    "creatie", creatie);
        }
        /// <summary>
        /// Selects the ARTNR order and searches it with the given SeekString under the pair name
        /// artnr.
        /// </summary>
        public bool Seek_ARTNR(SeekString artnr)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("ARTNR");
            return this.SeekIgnoreNullValues(
                    "artnr", artnr);
        }
        /// <summary>
        /// Selects the CCBARKORT order and passes the long under the pair name ccbarcode. The three
        /// different spellings of this key, CCBARKORT, ccbarcode and CCBarcode, must each stay as
        /// they are in their own place.
        /// </summary>
        public bool Seek_CCBARKORT(long ccbarcode)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("CCBARKORT");
            return this.SeekIgnoreNullValues(
                    "ccbarcode", ccbarcode);
        }
    }
}
