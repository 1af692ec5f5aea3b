/*
 * Gives typed, named access to the columns and index tags of an article table by wrapping another
 * Pelvirel.DbTable through the DecoratedDbTable base. A caller can supply the table to wrap in the
 * constructor, or create the object empty and supply the table later through SetDecorated. Columns
 * are then read and written through properties, each of which forwards one fixed column-name
 * string to a typed base getter and to FieldPut. Index access comes in two forms: SetOrderFast_
 * methods only select a tag and return the base result, while Seek_ methods select a tag and then
 * search it with name and value pairs built from their arguments. The class declares no fields of
 * its own, so every member works through base-class methods.
 */
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Every getter, FieldPut, SetOrderFast, SeekIgnoreNullValues and Set call in this class
    /// resolves to the DecoratedDbTable base or its ancestors, and no override or field is declared
    /// here. Changing how values are fetched, converted or stored therefore means changing the
    /// base, not this class. This class only fixes which column name, tag name and C# type each
    /// member uses.
    /// </summary>
    public class ARTIKEL : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        /// <summary>
        /// Hands null to the base constructor, so there is no wrapped table until SetDecorated
        /// supplies one. A parameterless constructor also lets the type be created through a
        /// generic new() constraint or by reflection without arguments.
        /// </summary>
        public ARTIKEL() : base(null) { }
        /// <summary>
        /// Passes the given table straight to the base constructor, so the wrapper is pointed at
        /// its table from the start and needs no later SetDecorated call.
        /// </summary>
        public ARTIKEL(Pelvirel.DbTable decorated) : base(decorated) { }

        /// <summary>
        /// Lets a wrapper built without a table, or one already in use, be pointed at a table after
        /// construction. Because all column and index members below go through base methods, they
        /// act through whatever the base was last given by this call or the constructor.
        /// </summary>
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            // Set is the base-class method that takes the new table; this class adds nothing
            // before or after it.
            this.Set(decorated);
        }

        public string INVARTNR { get { return FieldGetC("INVARTNR"); } set { FieldPut("INVARTNR", value); } }
        /// <summary>
        /// ARTNR shares its name with the ARTNR tag selected by SetOrderFast_ARTNR and Seek_ARTNR.
        /// It also appears as the optional second key part, under the key name "artnr", in
        /// Seek_Gearchiveerd and Seek_TEMPLATE.
        /// </summary>
        public string ARTNR { get { return FieldGetC("ARTNR"); } set { FieldPut("ARTNR", value); } }
        public string ARTTXT { get { return FieldGetC("ARTTXT"); } set { FieldPut("ARTTXT", value); } }
        public string TEXT_D { get { return FieldGetC("TEXT_D"); } set { FieldPut("TEXT_D", value); } }
        public string TEXT_E { get { return FieldGetC("TEXT_E"); } set { FieldPut("TEXT_E", value); } }
        public string TEXT_F { get { return FieldGetC("TEXT_F"); } set { FieldPut("TEXT_F", value); } }
        public string TEXT_I { get { return FieldGetC("TEXT_I"); } set { FieldPut("TEXT_I", value); } }
        /// <summary>
        /// ARTKEY is also the name of an index tag, used by SetOrderFast_ARTKEY and Seek_ARTKEY
        /// with the single key name "artkey".
        /// </summary>
        public string ARTKEY { get { return FieldGetC("ARTKEY"); } set { FieldPut("ARTKEY", value); } }
        public string ARTGRPCOD { get { return FieldGetC("ARTGRPCOD"); } set { FieldPut("ARTGRPCOD", value); } }
        /// <summary>
        /// ALTARTNR and ALTARTNR1 through ALTARTNR15 make sixteen string columns that differ only
        /// in their literal. No indexed accessor exists here, so code that walks them has to name
        /// all sixteen properties or build the names itself.
        /// </summary>
        public string ALTARTNR { get { return FieldGetC("ALTARTNR"); } set { FieldPut("ALTARTNR", value); } }
        public string ALTARTNR1 { get { return FieldGetC("ALTARTNR1"); } set { FieldPut("ALTARTNR1", value); } }
        public string ALTARTNR2 { get { return FieldGetC("ALTARTNR2"); } set { FieldPut("ALTARTNR2", value); } }
        public string ALTARTNR3 { get { return FieldGetC("ALTARTNR3"); } set { FieldPut("ALTARTNR3", value); } }
        public string ALTARTNR4 { get { return FieldGetC("ALTARTNR4"); } set { FieldPut("ALTARTNR4", value); } }
        public string ALTARTNR5 { get { return FieldGetC("ALTARTNR5"); } set { FieldPut("ALTARTNR5", value); } }
        public string ALTARTNR6 { get { return FieldGetC("ALTARTNR6"); } set { FieldPut("ALTARTNR6", value); } }
        public string ALTARTNR7 { get { return FieldGetC("ALTARTNR7"); } set { FieldPut("ALTARTNR7", value); } }
        public string ALTARTNR8 { get { return FieldGetC("ALTARTNR8"); } set { FieldPut("ALTARTNR8", value); } }
        public string ALTARTNR9 { get { return FieldGetC("ALTARTNR9"); } set { FieldPut("ALTARTNR9", value); } }
        public string ALTARTNR10 { get { return FieldGetC("ALTARTNR10"); } set { FieldPut("ALTARTNR10", value); } }
        public string ALTARTNR11 { get { return FieldGetC("ALTARTNR11"); } set { FieldPut("ALTARTNR11", value); } }
        public string ALTARTNR12 { get { return FieldGetC("ALTARTNR12"); } set { FieldPut("ALTARTNR12", value); } }
        public string ALTARTNR13 { get { return FieldGetC("ALTARTNR13"); } set { FieldPut("ALTARTNR13", value); } }
        public string ALTARTNR14 { get { return FieldGetC("ALTARTNR14"); } set { FieldPut("ALTARTNR14", value); } }
        public string ALTARTNR15 { get { return FieldGetC("ALTARTNR15"); } set { FieldPut("ALTARTNR15", value); } }
        public string ARTBAR { get { return FieldGetC("ARTBAR"); } set { FieldPut("ARTBAR", value); } }
        public string KLEURCOD { get { return FieldGetC("KLEURCOD"); } set { FieldPut("KLEURCOD", value); } }
        public string PD_HFDGRP { get { return FieldGetC("PD_HFDGRP"); } set { FieldPut("PD_HFDGRP", value); } }
        public string LIJN_GRP { get { return FieldGetC("LIJN_GRP"); } set { FieldPut("LIJN_GRP", value); } }
        public string VEILCOD { get { return FieldGetC("VEILCOD"); } set { FieldPut("VEILCOD", value); } }
        /// <summary>
        /// First int column; FieldGetI yields an int, and the setter hands an int value to
        /// FieldPut, so a property's declared C# type is what decides the value type the base
        /// receives on write.
        /// </summary>
        public int VERPAK_EH { get { return FieldGetI("VERPAK_EH"); } set { FieldPut("VERPAK_EH", value); } }
        /// <summary>
        /// BOSAANTAL here and BOSAANT further down are two different literals, so the two
        /// properties read and write two different columns even though their names overlap.
        /// </summary>
        public int BOSAANTAL { get { return FieldGetI("BOSAANTAL"); } set { FieldPut("BOSAANTAL", value); } }
        /// <summary>
        /// FieldGetF backs every double property in the class, and FieldPut receives a double on
        /// each of their setters.
        /// </summary>
        public double BOSTAKOPSL { get { return FieldGetF("BOSTAKOPSL"); } set { FieldPut("BOSTAKOPSL", value); } }
        public string FUSTCOD { get { return FieldGetC("FUSTCOD"); } set { FieldPut("FUSTCOD", value); } }
        public string GEMPRIJSCD { get { return FieldGetC("GEMPRIJSCD"); } set { FieldPut("GEMPRIJSCD", value); } }
        public string CELCOD { get { return FieldGetC("CELCOD"); } set { FieldPut("CELCOD", value); } }
        public string CELSUB { get { return FieldGetC("CELSUB"); } set { FieldPut("CELSUB", value); } }
        public string EXLEVCOD { get { return FieldGetC("EXLEVCOD"); } set { FieldPut("EXLEVCOD", value); } }
        public string LEVCOD { get { return FieldGetC("LEVCOD"); } set { FieldPut("LEVCOD", value); } }
        /// <summary>
        /// VEILGRP has no index tag in this class, whereas the next column, VEILART, does.
        /// </summary>
        public string VEILGRP { get { return FieldGetC("VEILGRP"); } set { FieldPut("VEILGRP", value); } }
        /// <summary>
        /// VEILART is one of the columns that also has an index tag of the same name, used by
        /// SetOrderFast_VEILART and Seek_VEILART.
        /// </summary>
        public string VEILART { get { return FieldGetC("VEILART"); } set { FieldPut("VEILART", value); } }
        public double DEFPRIJS { get { return FieldGetF("DEFPRIJS"); } set { FieldPut("DEFPRIJS", value); } }
        public int COLORNR { get { return FieldGetI("COLORNR"); } set { FieldPut("COLORNR", value); } }
        public double DEFINKPRIJS { get { return FieldGetF("DEFINKPRIJS"); } set { FieldPut("DEFINKPRIJS", value); } }
        /// <summary>
        /// The OPSLAG columns come in numbered pairs: a short read with FieldGetSI, whose name ends
        /// in C, and a double read with FieldGetF, whose name ends in P. Pairs 1 to 5 are declared
        /// as a block of five shorts followed by five doubles. Pairs 6 to 15 follow later,
        /// interleaved one pair at a time.
        /// </summary>
        public short OPSLAG1C { get { return FieldGetSI("OPSLAG1C"); } set { FieldPut("OPSLAG1C", value); } }
        public short OPSLAG2C { get { return FieldGetSI("OPSLAG2C"); } set { FieldPut("OPSLAG2C", value); } }
        public short OPSLAG3C { get { return FieldGetSI("OPSLAG3C"); } set { FieldPut("OPSLAG3C", value); } }
        public short OPSLAG4C { get { return FieldGetSI("OPSLAG4C"); } set { FieldPut("OPSLAG4C", value); } }
        public short OPSLAG5C { get { return FieldGetSI("OPSLAG5C"); } set { FieldPut("OPSLAG5C", value); } }
        /// <summary>
        /// OPSLAG1P through OPSLAG5P are the double halves of the first five pairs, matched to
        /// OPSLAG1C through OPSLAG5C only by their number.
        /// </summary>
        public double OPSLAG1P { get { return FieldGetF("OPSLAG1P"); } set { FieldPut("OPSLAG1P", value); } }
        public double OPSLAG2P { get { return FieldGetF("OPSLAG2P"); } set { FieldPut("OPSLAG2P", value); } }
        public double OPSLAG3P { get { return FieldGetF("OPSLAG3P"); } set { FieldPut("OPSLAG3P", value); } }
        public double OPSLAG4P { get { return FieldGetF("OPSLAG4P"); } set { FieldPut("OPSLAG4P", value); } }
        public double OPSLAG5P { get { return FieldGetF("OPSLAG5P"); } set { FieldPut("OPSLAG5P", value); } }
        /// <summary>
        /// SCANCODE is the only scan-code column that also has an index tag; SCANCODE2 and
        /// Scancode3 further down are plain properties.
        /// </summary>
        public string SCANCODE { get { return FieldGetC("SCANCODE"); } set { FieldPut("SCANCODE", value); } }
        public int BOSAANT { get { return FieldGetI("BOSAANT"); } set { FieldPut("BOSAANT", value); } }
        public double VOLUME { get { return FieldGetF("VOLUME"); } set { FieldPut("VOLUME", value); } }
        /// <summary>
        /// From pair 6 onward each OPSLAGnC short is directly followed by its OPSLAGnP double, up
        /// to pair 15, giving fifteen pairs in all.
        /// </summary>
        public short OPSLAG6C { get { return FieldGetSI("OPSLAG6C"); } set { FieldPut("OPSLAG6C", value); } }
        public double OPSLAG6P { get { return FieldGetF("OPSLAG6P"); } set { FieldPut("OPSLAG6P", value); } }
        public short OPSLAG7C { get { return FieldGetSI("OPSLAG7C"); } set { FieldPut("OPSLAG7C", value); } }
        public double OPSLAG7P { get { return FieldGetF("OPSLAG7P"); } set { FieldPut("OPSLAG7P", value); } }
        public short OPSLAG8C { get { return FieldGetSI("OPSLAG8C"); } set { FieldPut("OPSLAG8C", value); } }
        public double OPSLAG8P { get { return FieldGetF("OPSLAG8P"); } set { FieldPut("OPSLAG8P", value); } }
        public short OPSLAG9C { get { return FieldGetSI("OPSLAG9C"); } set { FieldPut("OPSLAG9C", value); } }
        public double OPSLAG9P { get { return FieldGetF("OPSLAG9P"); } set { FieldPut("OPSLAG9P", value); } }
        public short OPSLAG10C { get { return FieldGetSI("OPSLAG10C"); } set { FieldPut("OPSLAG10C", value); } }
        public double OPSLAG10P { get { return FieldGetF("OPSLAG10P"); } set { FieldPut("OPSLAG10P", value); } }
        public short OPSLAG11C { get { return FieldGetSI("OPSLAG11C"); } set { FieldPut("OPSLAG11C", value); } }
        public double OPSLAG11P { get { return FieldGetF("OPSLAG11P"); } set { FieldPut("OPSLAG11P", value); } }
        public short OPSLAG12C { get { return FieldGetSI("OPSLAG12C"); } set { FieldPut("OPSLAG12C", value); } }
        public double OPSLAG12P { get { return FieldGetF("OPSLAG12P"); } set { FieldPut("OPSLAG12P", value); } }
        public short OPSLAG13C { get { return FieldGetSI("OPSLAG13C"); } set { FieldPut("OPSLAG13C", value); } }
        public double OPSLAG13P { get { return FieldGetF("OPSLAG13P"); } set { FieldPut("OPSLAG13P", value); } }
        public short OPSLAG14C { get { return FieldGetSI("OPSLAG14C"); } set { FieldPut("OPSLAG14C", value); } }
        public double OPSLAG14P { get { return FieldGetF("OPSLAG14P"); } set { FieldPut("OPSLAG14P", value); } }
        public short OPSLAG15C { get { return FieldGetSI("OPSLAG15C"); } set { FieldPut("OPSLAG15C", value); } }
        public double OPSLAG15P { get { return FieldGetF("OPSLAG15P"); } set { FieldPut("OPSLAG15P", value); } }
        /// <summary>
        /// FieldGetL backs every bool property, and the setter passes the bool to FieldPut
        /// unchanged. TEMPLATE is also an index tag, searched by Seek_TEMPLATE with an optional
        /// article-number part.
        /// </summary>
        public bool TEMPLATE { get { return FieldGetL("TEMPLATE"); } set { FieldPut("TEMPLATE", value); } }
        public bool FOTOOPLEN { get { return FieldGetL("FOTOOPLEN"); } set { FieldPut("FOTOOPLEN", value); } }
        /// <summary>
        /// LEN is a short, read with FieldGetSI like the OPSLAG C columns and the SORT columns.
        /// </summary>
        public short LEN { get { return FieldGetSI("LEN"); } set { FieldPut("LEN", value); } }
        public bool INHKOLVE { get { return FieldGetL("INHKOLVE"); } set { FieldPut("INHKOLVE", value); } }
        public bool INHBOSVE { get { return FieldGetL("INHBOSVE"); } set { FieldPut("INHBOSVE", value); } }
        public short VE { get { return FieldGetSI("VE"); } set { FieldPut("VE", value); } }
        public string LANDCOD { get { return FieldGetC("LANDCOD"); } set { FieldPut("LANDCOD", value); } }
        /// <summary>
        /// EXCODE is also an index tag of its own and the optional second key part, under the key
        /// name "excode", in Seek_EXLEVCOD and Seek_EXEANCOD.
        /// </summary>
        public string EXCODE { get { return FieldGetC("EXCODE"); } set { FieldPut("EXCODE", value); } }
        public bool ARTVOLNEW { get { return FieldGetL("ARTVOLNEW"); } set { FieldPut("ARTVOLNEW", value); } }
        public bool ARTVOLKWEK { get { return FieldGetL("ARTVOLKWEK"); } set { FieldPut("ARTVOLKWEK", value); } }
        public bool NOTIMPORT { get { return FieldGetL("NOTIMPORT"); } set { FieldPut("NOTIMPORT", value); } }
        /// <summary>
        /// Second run of single-letter text columns, again read and written as strings.
        /// </summary>
        public string TEXT_G { get { return FieldGetC("TEXT_G"); } set { FieldPut("TEXT_G", value); } }
        public string TEXT_H { get { return FieldGetC("TEXT_H"); } set { FieldPut("TEXT_H", value); } }
        public string TEXT_J { get { return FieldGetC("TEXT_J"); } set { FieldPut("TEXT_J", value); } }
        public string TEXT_K { get { return FieldGetC("TEXT_K"); } set { FieldPut("TEXT_K", value); } }
        public string TEXT_L { get { return FieldGetC("TEXT_L"); } set { FieldPut("TEXT_L", value); } }
        public bool FOTOOPS1 { get { return FieldGetL("FOTOOPS1"); } set { FieldPut("FOTOOPS1", value); } }
        public bool FOTOOPS2 { get { return FieldGetL("FOTOOPS2"); } set { FieldPut("FOTOOPS2", value); } }
        public bool FOTOOPKWEK { get { return FieldGetL("FOTOOPKWEK"); } set { FieldPut("FOTOOPKWEK", value); } }
        public bool FOTOOPS3 { get { return FieldGetL("FOTOOPS3"); } set { FieldPut("FOTOOPS3", value); } }
        /// <summary>
        /// EANCODE has its own tag, while EXEANCOD two lines down has a tag that supports a
        /// three-part search.
        /// </summary>
        public string EANCODE { get { return FieldGetC("EANCODE"); } set { FieldPut("EANCODE", value); } }
        public bool MIXBESTEL { get { return FieldGetL("MIXBESTEL"); } set { FieldPut("MIXBESTEL", value); } }
        public bool NIEUW { get { return FieldGetL("NIEUW"); } set { FieldPut("NIEUW", value); } }
        /// <summary>
        /// INACTIEF is a bool column with a tag of the same name; Seek_INACTIEF searches it on the
        /// bool value alone.
        /// </summary>
        public bool INACTIEF { get { return FieldGetL("INACTIEF"); } set { FieldPut("INACTIEF", value); } }
        /// <summary>
        /// FieldGetTS is the only getter here that yields System.DateTime. INACTDAT and CREATED are
        /// the two properties that use it, and both pass a DateTime to FieldPut.
        /// </summary>
        public System.DateTime INACTDAT { get { return FieldGetTS("INACTDAT"); } set { FieldPut("INACTDAT", value); } }
        public short MINREST { get { return FieldGetSI("MINREST"); } set { FieldPut("MINREST", value); } }
        public string EXEANCOD { get { return FieldGetC("EXEANCOD"); } set { FieldPut("EXEANCOD", value); } }
        public bool HANDBOEK { get { return FieldGetL("HANDBOEK"); } set { FieldPut("HANDBOEK", value); } }
        public string BOTNAAM { get { return FieldGetC("BOTNAAM"); } set { FieldPut("BOTNAAM", value); } }
        public int PARTINH { get { return FieldGetI("PARTINH"); } set { FieldPut("PARTINH", value); } }
        public double POTMAATX { get { return FieldGetF("POTMAATX"); } set { FieldPut("POTMAATX", value); } }
        public double KALEPRIJS { get { return FieldGetF("KALEPRIJS"); } set { FieldPut("KALEPRIJS", value); } }
        public double PREINKOOP { get { return FieldGetF("PREINKOOP"); } set { FieldPut("PREINKOOP", value); } }
        /// <summary>
        /// BOTID is an int column whose tag is searched by Seek_BOTID with an int key.
        /// </summary>
        public int BOTID { get { return FieldGetI("BOTID"); } set { FieldPut("BOTID", value); } }
        public int TEMPTYPE { get { return FieldGetI("TEMPTYPE"); } set { FieldPut("TEMPTYPE", value); } }
        public int BESTINHFST { get { return FieldGetI("BESTINHFST"); } set { FieldPut("BESTINHFST", value); } }
        public string DEFLOC { get { return FieldGetC("DEFLOC"); } set { FieldPut("DEFLOC", value); } }
        public string PARTMARK { get { return FieldGetC("PARTMARK"); } set { FieldPut("PARTMARK", value); } }
        /// <summary>
        /// VKC is a string column with an index tag of the same name.
        /// </summary>
        public string VKC { get { return FieldGetC("VKC"); } set { FieldPut("VKC", value); } }
        public double UITVAL { get { return FieldGetF("UITVAL"); } set { FieldPut("UITVAL", value); } }
        public short MAAKDAGEN { get { return FieldGetSI("MAAKDAGEN"); } set { FieldPut("MAAKDAGEN", value); } }
        public short DEFINHLAAG { get { return FieldGetSI("DEFINHLAAG"); } set { FieldPut("DEFINHLAAG", value); } }
        /// <summary>
        /// ARTTXT2 is read with FieldGetMemo rather than FieldGetC, as are EXFOTOURL, OPMERKING and
        /// PRINTOPM. Both getters return string and FieldPut is called the same way for both, so
        /// the choice between them is made per column here and only affects how the base is asked
        /// for the value.
        /// </summary>
        public string ARTTXT2 { get { return FieldGetMemo("ARTTXT2"); } set { FieldPut("ARTTXT2", value); } }
        public string SCANCODE2 { get { return FieldGetC("SCANCODE2"); } set { FieldPut("SCANCODE2", value); } }
        /// <summary>
        /// SORT1 through SORT10 are ten short columns differing only by number. They are separate
        /// from DefaultSortering1 through DefaultSortering7 near the end of the property list.
        /// </summary>
        public short SORT1 { get { return FieldGetSI("SORT1"); } set { FieldPut("SORT1", value); } }
        public short SORT2 { get { return FieldGetSI("SORT2"); } set { FieldPut("SORT2", value); } }
        public short SORT3 { get { return FieldGetSI("SORT3"); } set { FieldPut("SORT3", value); } }
        public short SORT4 { get { return FieldGetSI("SORT4"); } set { FieldPut("SORT4", value); } }
        public short SORT5 { get { return FieldGetSI("SORT5"); } set { FieldPut("SORT5", value); } }
        public short SORT6 { get { return FieldGetSI("SORT6"); } set { FieldPut("SORT6", value); } }
        public short SORT7 { get { return FieldGetSI("SORT7"); } set { FieldPut("SORT7", value); } }
        public short SORT8 { get { return FieldGetSI("SORT8"); } set { FieldPut("SORT8", value); } }
        public short SORT9 { get { return FieldGetSI("SORT9"); } set { FieldPut("SORT9", value); } }
        public short SORT10 { get { return FieldGetSI("SORT10"); } set { FieldPut("SORT10", value); } }
        public bool FIXEDBOTAN { get { return FieldGetL("FIXEDBOTAN"); } set { FieldPut("FIXEDBOTAN", value); } }
        public string PLTPASPRT { get { return FieldGetC("PLTPASPRT"); } set { FieldPut("PLTPASPRT", value); } }
        /// <summary>
        /// S1VERP through S10VERP are ten bool columns declared in numeric order.
        /// </summary>
        public bool S1VERP { get { return FieldGetL("S1VERP"); } set { FieldPut("S1VERP", value); } }
        public bool S2VERP { get { return FieldGetL("S2VERP"); } set { FieldPut("S2VERP", value); } }
        public bool S3VERP { get { return FieldGetL("S3VERP"); } set { FieldPut("S3VERP", value); } }
        public bool S4VERP { get { return FieldGetL("S4VERP"); } set { FieldPut("S4VERP", value); } }
        public bool S5VERP { get { return FieldGetL("S5VERP"); } set { FieldPut("S5VERP", value); } }
        public bool S6VERP { get { return FieldGetL("S6VERP"); } set { FieldPut("S6VERP", value); } }
        public bool S7VERP { get { return FieldGetL("S7VERP"); } set { FieldPut("S7VERP", value); } }
        public bool S8VERP { get { return FieldGetL("S8VERP"); } set { FieldPut("S8VERP", value); } }
        public bool S9VERP { get { return FieldGetL("S9VERP"); } set { FieldPut("S9VERP", value); } }
        public bool S10VERP { get { return FieldGetL("S10VERP"); } set { FieldPut("S10VERP", value); } }
        /// <summary>
        /// NOS1INEKT through NOS7INEKT are bool columns. NOS8INEKT through NOS10INEKT are declared
        /// separately further down, so the set of ten is split over two places.
        /// </summary>
        public bool NOS1INEKT { get { return FieldGetL("NOS1INEKT"); } set { FieldPut("NOS1INEKT", value); } }
        public bool NOS2INEKT { get { return FieldGetL("NOS2INEKT"); } set { FieldPut("NOS2INEKT", value); } }
        public bool NOS3INEKT { get { return FieldGetL("NOS3INEKT"); } set { FieldPut("NOS3INEKT", value); } }
        public bool NOS4INEKT { get { return FieldGetL("NOS4INEKT"); } set { FieldPut("NOS4INEKT", value); } }
        public bool NOS5INEKT { get { return FieldGetL("NOS5INEKT"); } set { FieldPut("NOS5INEKT", value); } }
        public bool NOS6INEKT { get { return FieldGetL("NOS6INEKT"); } set { FieldPut("NOS6INEKT", value); } }
        public bool NOS7INEKT { get { return FieldGetL("NOS7INEKT"); } set { FieldPut("NOS7INEKT", value); } }
        /// <summary>
        /// KMRKGRP is an int column with a tag, searched by Seek_KMRKGRP with an int key.
        /// </summary>
        public int KMRKGRP { get { return FieldGetI("KMRKGRP"); } set { FieldPut("KMRKGRP", value); } }
        /// <summary>
        /// PRODSOORT is a string column with an index tag of the same name.
        /// </summary>
        public string PRODSOORT { get { return FieldGetC("PRODSOORT"); } set { FieldPut("PRODSOORT", value); } }
        public string MODEL { get { return FieldGetC("MODEL"); } set { FieldPut("MODEL", value); } }
        /// <summary>
        /// EXFOTOURL is a memo column, read with FieldGetMemo, while EXTURL two lines down is read
        /// with FieldGetC.
        /// </summary>
        public string EXFOTOURL { get { return FieldGetMemo("EXFOTOURL"); } set { FieldPut("EXFOTOURL", value); } }
        public string VERPAKOPM { get { return FieldGetC("VERPAKOPM"); } set { FieldPut("VERPAKOPM", value); } }
        public string EXTURL { get { return FieldGetC("EXTURL"); } set { FieldPut("EXTURL", value); } }
        public bool FOTO { get { return FieldGetL("FOTO"); } set { FieldPut("FOTO", value); } }
        public int BOEKETTYPE { get { return FieldGetI("BOEKETTYPE"); } set { FieldPut("BOEKETTYPE", value); } }
        /// <summary>
        /// FieldGetLI yields long. BOEKETSET, LGMODULEID and EPPOID are the only long properties,
        /// and their setters pass a long to FieldPut.
        /// </summary>
        public long BOEKETSET { get { return FieldGetLI("BOEKETSET"); } set { FieldPut("BOEKETSET", value); } }
        public string DEFBEHAND { get { return FieldGetC("DEFBEHAND"); } set { FieldPut("DEFBEHAND", value); } }
        public int ARTBARCTYP { get { return FieldGetI("ARTBARCTYP"); } set { FieldPut("ARTBARCTYP", value); } }
        public int BOEKDAGEN { get { return FieldGetI("BOEKDAGEN"); } set { FieldPut("BOEKDAGEN", value); } }
        /// <summary>
        /// CREATED is the second DateTime column, read through FieldGetTS like INACTDAT.
        /// </summary>
        public System.DateTime CREATED { get { return FieldGetTS("CREATED"); } set { FieldPut("CREATED", value); } }
        public bool COMART { get { return FieldGetL("COMART"); } set { FieldPut("COMART", value); } }
        /// <summary>
        /// These complete the NOS INEKT series begun earlier with NOS1INEKT through NOS7INEKT.
        /// </summary>
        public bool NOS8INEKT { get { return FieldGetL("NOS8INEKT"); } set { FieldPut("NOS8INEKT", value); } }
        public bool NOS9INEKT { get { return FieldGetL("NOS9INEKT"); } set { FieldPut("NOS9INEKT", value); } }
        public bool NOS10INEKT { get { return FieldGetL("NOS10INEKT"); } set { FieldPut("NOS10INEKT", value); } }
        public double KG1000 { get { return FieldGetF("KG1000"); } set { FieldPut("KG1000", value); } }
        public short FEATURECOD { get { return FieldGetSI("FEATURECOD"); } set { FieldPut("FEATURECOD", value); } }
        public short INPAKTYPE { get { return FieldGetSI("INPAKTYPE"); } set { FieldPut("INPAKTYPE", value); } }
        /// <summary>
        /// OPMERKING and PRINTOPM below are memo columns, read with FieldGetMemo.
        /// </summary>
        public string OPMERKING { get { return FieldGetMemo("OPMERKING"); } set { FieldPut("OPMERKING", value); } }
        public long LGMODULEID { get { return FieldGetLI("LGMODULEID"); } set { FieldPut("LGMODULEID", value); } }
        public string PRINTOPM { get { return FieldGetMemo("PRINTOPM"); } set { FieldPut("PRINTOPM", value); } }
        public string DEFFUST { get { return FieldGetC("DEFFUST"); } set { FieldPut("DEFFUST", value); } }
        public int DEFINHKOL { get { return FieldGetI("DEFINHKOL"); } set { FieldPut("DEFINHKOL", value); } }
        public int DEFKOLKAR { get { return FieldGetI("DEFKOLKAR"); } set { FieldPut("DEFKOLKAR", value); } }
        public string DEFARTNR { get { return FieldGetC("DEFARTNR"); } set { FieldPut("DEFARTNR", value); } }
        public double PRODKOSTEN { get { return FieldGetF("PRODKOSTEN"); } set { FieldPut("PRODKOSTEN", value); } }
        public bool FOTOOPFUST { get { return FieldGetL("FOTOOPFUST"); } set { FieldPut("FOTOOPFUST", value); } }
        public short VEISKOLLI { get { return FieldGetSI("VEISKOLLI"); } set { FieldPut("VEISKOLLI", value); } }
        public string ARTTXT3 { get { return FieldGetC("ARTTXT3"); } set { FieldPut("ARTTXT3", value); } }
        public bool FACTEXPTR { get { return FieldGetL("FACTEXPTR"); } set { FieldPut("FACTEXPTR", value); } }
        public string CELCODGLF { get { return FieldGetC("CELCODGLF"); } set { FieldPut("CELCODGLF", value); } }
        public bool NOPARTVERT { get { return FieldGetL("NOPARTVERT"); } set { FieldPut("NOPARTVERT", value); } }
        public bool FOTOOPIHK { get { return FieldGetL("FOTOOPIHK"); } set { FieldPut("FOTOOPIHK", value); } }
        public bool GROENHAND { get { return FieldGetL("GROENHAND"); } set { FieldPut("GROENHAND", value); } }
        public string TEXT_M { get { return FieldGetC("TEXT_M"); } set { FieldPut("TEXT_M", value); } }
        public string TEXT_O { get { return FieldGetC("TEXT_O"); } set { FieldPut("TEXT_O", value); } }
        public string TEXT_P { get { return FieldGetC("TEXT_P"); } set { FieldPut("TEXT_P", value); } }
        public string TEXT_Q { get { return FieldGetC("TEXT_Q"); } set { FieldPut("TEXT_Q", value); } }
        public string TEXT_R { get { return FieldGetC("TEXT_R"); } set { FieldPut("TEXT_R", value); } }
        public bool NONCONV { get { return FieldGetL("NONCONV"); } set { FieldPut("NONCONV", value); } }
        /// <summary>
        /// OORSPRONG and OorsprongDetailed further down are separate short columns; the literals
        /// differ in casing as well as length.
        /// </summary>
        public short OORSPRONG { get { return FieldGetSI("OORSPRONG"); } set { FieldPut("OORSPRONG", value); } }
        /// <summary>
        /// NAVAILABLE is a string column. NAVAILSET on the next line is an int column with its own
        /// tag, searched with an int key.
        /// </summary>
        public string NAVAILABLE { get { return FieldGetC("NAVAILABLE"); } set { FieldPut("NAVAILABLE", value); } }
        public int NAVAILSET { get { return FieldGetI("NAVAILSET"); } set { FieldPut("NAVAILSET", value); } }
        public int LOCCODE { get { return FieldGetI("LOCCODE"); } set { FieldPut("LOCCODE", value); } }
        public short INKSTRAT { get { return FieldGetSI("INKSTRAT"); } set { FieldPut("INKSTRAT", value); } }
        public short DEFGEWICHT { get { return FieldGetSI("DEFGEWICHT"); } set { FieldPut("DEFGEWICHT", value); } }
        /// <summary>
        /// DEFKWEKART is the column, while the related tag name used below is "_DEFKWEKART" with a
        /// leading underscore.
        /// </summary>
        public string DEFKWEKART { get { return FieldGetC("DEFKWEKART"); } set { FieldPut("DEFKWEKART", value); } }
        public int FOTOBINNEN { get { return FieldGetI("FOTOBINNEN"); } set { FieldPut("FOTOBINNEN", value); } }
        /// <summary>
        /// From here on many column names are mixed-case literals, and each string is passed to the
        /// base exactly as written.
        /// </summary>
        public int GewenstVoorraadAantal { get { return FieldGetI("GewenstVoorraadAantal"); } set { FieldPut("GewenstVoorraadAantal", value); } }
        public bool FOTOOPCOLORNR { get { return FieldGetL("FOTOOPCOLORNR"); } set { FieldPut("FOTOOPCOLORNR", value); } }
        public string LINKURL { get { return FieldGetC("LINKURL"); } set { FieldPut("LINKURL", value); } }
        public int StandaardInhoudBos { get { return FieldGetI("StandaardInhoudBos"); } set { FieldPut("StandaardInhoudBos", value); } }
        public int MaximaleOuderdomKwekerFoto { get { return FieldGetI("MaximaleOuderdomKwekerFoto"); } set { FieldPut("MaximaleOuderdomKwekerFoto", value); } }
        public string BoeketlijstLayout { get { return FieldGetC("BoeketlijstLayout"); } set { FieldPut("BoeketlijstLayout", value); } }
        public int BinnenDoosLengte { get { return FieldGetI("BinnenDoosLengte"); } set { FieldPut("BinnenDoosLengte", value); } }
        public int BinnenDoosBreedte { get { return FieldGetI("BinnenDoosBreedte"); } set { FieldPut("BinnenDoosBreedte", value); } }
        public int BinnenDoosHoogte { get { return FieldGetI("BinnenDoosHoogte"); } set { FieldPut("BinnenDoosHoogte", value); } }
        public int BuitenDoosLengte { get { return FieldGetI("BuitenDoosLengte"); } set { FieldPut("BuitenDoosLengte", value); } }
        public int BuitenDoosBreedte { get { return FieldGetI("BuitenDoosBreedte"); } set { FieldPut("BuitenDoosBreedte", value); } }
        public int BuitenDoosHoogte { get { return FieldGetI("BuitenDoosHoogte"); } set { FieldPut("BuitenDoosHoogte", value); } }
        /// <summary>
        /// BinnenDoosEANCode and BuitenDoosEANCode each have an index tag of the same mixed-case
        /// name; LogistiekeEANCode has none in this class.
        /// </summary>
        public string BinnenDoosEANCode { get { return FieldGetC("BinnenDoosEANCode"); } set { FieldPut("BinnenDoosEANCode", value); } }
        public string BuitenDoosEANCode { get { return FieldGetC("BuitenDoosEANCode"); } set { FieldPut("BuitenDoosEANCode", value); } }
        public string LogistiekeEANCode { get { return FieldGetC("LogistiekeEANCode"); } set { FieldPut("LogistiekeEANCode", value); } }
        public int LogistiekeVariant { get { return FieldGetI("LogistiekeVariant"); } set { FieldPut("LogistiekeVariant", value); } }
        public int GebruikKwekerFotoSysteem { get { return FieldGetI("GebruikKwekerFotoSysteem"); } set { FieldPut("GebruikKwekerFotoSysteem", value); } }
        public bool PartijVEVullenMetInhKolli { get { return FieldGetL("PartijVEVullenMetInhKolli"); } set { FieldPut("PartijVEVullenMetInhKolli", value); } }
        public int WmsVerdelingType { get { return FieldGetI("WmsVerdelingType"); } set { FieldPut("WmsVerdelingType", value); } }
        public bool UitsplitsenOpPartijOmschrijving { get { return FieldGetL("UitsplitsenOpPartijOmschrijving"); } set { FieldPut("UitsplitsenOpPartijOmschrijving", value); } }
        public bool BoeketPrintPrijsStickers { get { return FieldGetL("BoeketPrintPrijsStickers"); } set { FieldPut("BoeketPrintPrijsStickers", value); } }
        public short DefaultS3 { get { return FieldGetSI("DefaultS3"); } set { FieldPut("DefaultS3", value); } }
        public bool GeenArtikelFoto { get { return FieldGetL("GeenArtikelFoto"); } set { FieldPut("GeenArtikelFoto", value); } }
        public short OorsprongDetailed { get { return FieldGetSI("OorsprongDetailed"); } set { FieldPut("OorsprongDetailed", value); } }
        public bool FOTOOPOMSCHR { get { return FieldGetL("FOTOOPOMSCHR"); } set { FieldPut("FOTOOPOMSCHR", value); } }
        public bool VBNOfficieel { get { return FieldGetL("VBNOfficieel"); } set { FieldPut("VBNOfficieel", value); } }
        /// <summary>
        /// EPPOID is the last of the three long columns, read through FieldGetLI.
        /// </summary>
        public long EPPOID { get { return FieldGetLI("EPPOID"); } set { FieldPut("EPPOID", value); } }
        public string DefaultKwekerEAN { get { return FieldGetC("DefaultKwekerEAN"); } set { FieldPut("DefaultKwekerEAN", value); } }
        public bool ExcludeFromGrowerCertificates { get { return FieldGetL("ExcludeFromGrowerCertificates"); } set { FieldPut("ExcludeFromGrowerCertificates", value); } }
        public bool NietECertKeuringsVerplicht { get { return FieldGetL("NietECertKeuringsVerplicht"); } set { FieldPut("NietECertKeuringsVerplicht", value); } }
        public string BouquetAssignmentCustomerId { get { return FieldGetC("BouquetAssignmentCustomerId"); } set { FieldPut("BouquetAssignmentCustomerId", value); } }
        public int ShowBloomOn { get { return FieldGetI("ShowBloomOn"); } set { FieldPut("ShowBloomOn", value); } }
        public bool ThisContentBunchIsCorrect { get { return FieldGetL("ThisContentBunchIsCorrect"); } set { FieldPut("ThisContentBunchIsCorrect", value); } }
        public bool PhotoPerGrowerEan { get { return FieldGetL("PhotoPerGrowerEan"); } set { FieldPut("PhotoPerGrowerEan", value); } }
        public int KenmerkNormaalNaMinuten { get { return FieldGetI("KenmerkNormaalNaMinuten"); } set { FieldPut("KenmerkNormaalNaMinuten", value); } }
        public string EInvoicingProductId { get { return FieldGetC("EInvoicingProductId"); } set { FieldPut("EInvoicingProductId", value); } }
        public bool DontCreateLivePhoto { get { return FieldGetL("DontCreateLivePhoto"); } set { FieldPut("DontCreateLivePhoto", value); } }
        public bool ECertEenmaligeKeuring { get { return FieldGetL("ECertEenmaligeKeuring"); } set { FieldPut("ECertEenmaligeKeuring", value); } }
        public bool ComponentCopyNoHandling { get { return FieldGetL("ComponentCopyNoHandling"); } set { FieldPut("ComponentCopyNoHandling", value); } }
        /// <summary>
        /// Scancode3 differs from SCANCODE and SCANCODE2 in casing as well as number, and only
        /// SCANCODE among them has a tag here.
        /// </summary>
        public string Scancode3 { get { return FieldGetC("Scancode3"); } set { FieldPut("Scancode3", value); } }
        /// <summary>
        /// Gearchiveerd is a bool column with a tag that Seek_Gearchiveerd searches together with
        /// an optional article number.
        /// </summary>
        public bool Gearchiveerd { get { return FieldGetL("Gearchiveerd"); } set { FieldPut("Gearchiveerd", value); } }
        /// <summary>
        /// DefaultSortering1 through DefaultSortering7 are seven short columns, the last properties
        /// before the index methods.
        /// </summary>
        public short DefaultSortering1 { get { return FieldGetSI("DefaultSortering1"); } set { FieldPut("DefaultSortering1", value); } }
        public short DefaultSortering2 { get { return FieldGetSI("DefaultSortering2"); } set { FieldPut("DefaultSortering2", value); } }
        public short DefaultSortering3 { get { return FieldGetSI("DefaultSortering3"); } set { FieldPut("DefaultSortering3", value); } }
        public short DefaultSortering4 { get { return FieldGetSI("DefaultSortering4"); } set { FieldPut("DefaultSortering4", value); } }
        public short DefaultSortering5 { get { return FieldGetSI("DefaultSortering5"); } set { FieldPut("DefaultSortering5", value); } }
        public short DefaultSortering6 { get { return FieldGetSI("DefaultSortering6"); } set { FieldPut("DefaultSortering6", value); } }
        public short DefaultSortering7 { get { return FieldGetSI("DefaultSortering7"); } set { FieldPut("DefaultSortering7", value); } }

        /// <summary>
        /// Each SetOrderFast_ method passes one tag name to the base SetOrderFast and returns its
        /// bool, without searching. The "_version" tag has no column property of that name in this
        /// class; only the tag is named here.
        /// </summary>
        public bool SetOrderFast__version() { return this.SetOrderFast("_version"); }
        /// <summary>
        /// Selecting ARTNR here and then seeking is what Seek_ARTNR does in one call, so callers
        /// that search right away can use that method instead.
        /// </summary>
        public bool SetOrderFast_ARTNR() { return this.SetOrderFast("ARTNR"); }
        public bool SetOrderFast_Gearchiveerd() { return this.SetOrderFast("Gearchiveerd"); }
        public bool SetOrderFast_VEILART() { return this.SetOrderFast("VEILART"); }
        public bool SetOrderFast_PD_HFDGRP() { return this.SetOrderFast("PD_HFDGRP"); }
        public bool SetOrderFast_ARTGRPCOD() { return this.SetOrderFast("ARTGRPCOD"); }
        public bool SetOrderFast_ARTTXT() { return this.SetOrderFast("ARTTXT"); }
        public bool SetOrderFast_TEMPLATE() { return this.SetOrderFast("TEMPLATE"); }
        public bool SetOrderFast_ARTKEY() { return this.SetOrderFast("ARTKEY"); }
        public bool SetOrderFast_EXLEVCOD() { return this.SetOrderFast("EXLEVCOD"); }
        public bool SetOrderFast_SCANCODE() { return this.SetOrderFast("SCANCODE"); }
        public bool SetOrderFast_INACTIEF() { return this.SetOrderFast("INACTIEF"); }
        public bool SetOrderFast_EANCODE() { return this.SetOrderFast("EANCODE"); }
        public bool SetOrderFast_EXEANCOD() { return this.SetOrderFast("EXEANCOD"); }
        public bool SetOrderFast_BOTID() { return this.SetOrderFast("BOTID"); }
        public bool SetOrderFast_VKC() { return this.SetOrderFast("VKC"); }
        /// <summary>
        /// ARTNRREAL is a tag name with no property of the same name. Its Seek_ counterpart
        /// searches it under the key name "artnr".
        /// </summary>
        public bool SetOrderFast_ARTNRREAL() { return this.SetOrderFast("ARTNRREAL"); }
        public bool SetOrderFast_PRODSOORT() { return this.SetOrderFast("PRODSOORT"); }
        public bool SetOrderFast_NIEUW() { return this.SetOrderFast("NIEUW"); }
        public bool SetOrderFast_NAVAILSET() { return this.SetOrderFast("NAVAILSET"); }
        /// <summary>
        /// The tag string keeps the leading underscore, unlike the DEFKWEKART column property.
        /// </summary>
        public bool SetOrderFast__DEFKWEKART() { return this.SetOrderFast("_DEFKWEKART"); }
        public bool SetOrderFast_KMRKGRP() { return this.SetOrderFast("KMRKGRP"); }
        public bool SetOrderFast_BinnenDoosEANCode() { return this.SetOrderFast("BinnenDoosEANCode"); }
        public bool SetOrderFast_BuitenDoosEANCode() { return this.SetOrderFast("BuitenDoosEANCode"); }
        /// <summary>
        /// EXCODE is the last tag listed; each of the twenty-five tags here also has a Seek_ method
        /// below.
        /// </summary>
        public bool SetOrderFast_EXCODE() { return this.SetOrderFast("EXCODE"); }

        /// <summary>
        /// Each Seek_ method first calls SetOrderFast through a Pelvirel.DbTable view of this
        /// object and ignores the bool that call returns. It then calls SeekIgnoreNullValues with
        /// alternating key names and values and returns only that result. Example:
        /// Seek__version(42) selects "_version" and then calls SeekIgnoreNullValues("_version",
        /// 42L), widening the int argument to long.
        /// </summary>
        public bool Seek__version(long _version) { ((Pelvirel.DbTable)this).SetOrderFast("_version"); return SeekIgnoreNullValues("_version", _version); }
        /// <summary>
        /// Key names passed to SeekIgnoreNullValues are lower-case, unlike the upper-case tag name.
        /// For example, Seek_ARTNR(x) selects ARTNR and then searches with ("artnr", x).
        /// </summary>
        public bool Seek_ARTNR(Pelvirel.Data.Common.SeekString artnr) { ((Pelvirel.DbTable)this).SetOrderFast("ARTNR"); return SeekIgnoreNullValues("artnr", artnr); }
        /// <summary>
        /// Two-part key, bool first and artnr second, in the same order as the parameters. Leaving
        /// artnr out passes null as the value paired with "artnr", so a call such as
        /// Seek_Gearchiveerd(true) becomes SeekIgnoreNullValues("gearchiveerd", true, "artnr",
        /// null).
        /// </summary>
        public bool Seek_Gearchiveerd(bool gearchiveerd, Pelvirel.Data.Common.SeekString? artnr = null) { ((Pelvirel.DbTable)this).SetOrderFast("Gearchiveerd"); return SeekIgnoreNullValues("gearchiveerd", gearchiveerd, "artnr", artnr); }
        public bool Seek_VEILART(Pelvirel.Data.Common.SeekString veilart) { ((Pelvirel.DbTable)this).SetOrderFast("VEILART"); return SeekIgnoreNullValues("veilart", veilart); }
        public bool Seek_PD_HFDGRP(Pelvirel.Data.Common.SeekString pd_hfdgrp) { ((Pelvirel.DbTable)this).SetOrderFast("PD_HFDGRP"); return SeekIgnoreNullValues("pd_hfdgrp", pd_hfdgrp); }
        public bool Seek_ARTGRPCOD(Pelvirel.Data.Common.SeekString artgrpcod) { ((Pelvirel.DbTable)this).SetOrderFast("ARTGRPCOD"); return SeekIgnoreNullValues("artgrpcod", artgrpcod); }
        public bool Seek_ARTTXT(Pelvirel.Data.Common.SeekString arttxt) { ((Pelvirel.DbTable)this).SetOrderFast("ARTTXT"); return SeekIgnoreNullValues("arttxt", arttxt); }
        /// <summary>
        /// Same two-part shape as Seek_Gearchiveerd: a bool key first and an optional artnr value
        /// second, which becomes null when omitted.
        /// </summary>
        public bool Seek_TEMPLATE(bool template, Pelvirel.Data.Common.SeekString? artnr = null) { ((Pelvirel.DbTable)this).SetOrderFast("TEMPLATE"); return SeekIgnoreNullValues("template", template, "artnr", artnr); }
        public bool Seek_ARTKEY(Pelvirel.Data.Common.SeekString artkey) { ((Pelvirel.DbTable)this).SetOrderFast("ARTKEY"); return SeekIgnoreNullValues("artkey", artkey); }
        /// <summary>
        /// Two string parts in the order exlevcod, excode; omitting excode passes null as the value
        /// paired with "excode".
        /// </summary>
        public bool Seek_EXLEVCOD(Pelvirel.Data.Common.SeekString exlevcod, Pelvirel.Data.Common.SeekString? excode = null) { ((Pelvirel.DbTable)this).SetOrderFast("EXLEVCOD"); return SeekIgnoreNullValues("exlevcod", exlevcod, "excode", excode); }
        public bool Seek_SCANCODE(Pelvirel.Data.Common.SeekString scancode) { ((Pelvirel.DbTable)this).SetOrderFast("SCANCODE"); return SeekIgnoreNullValues("scancode", scancode); }
        /// <summary>
        /// Single bool key. Unlike Seek_Gearchiveerd and Seek_TEMPLATE, this tag takes no
        /// article-number part.
        /// </summary>
        public bool Seek_INACTIEF(bool inactief) { ((Pelvirel.DbTable)this).SetOrderFast("INACTIEF"); return SeekIgnoreNullValues("inactief", inactief); }
        public bool Seek_EANCODE(Pelvirel.Data.Common.SeekString eancode) { ((Pelvirel.DbTable)this).SetOrderFast("EANCODE"); return SeekIgnoreNullValues("eancode", eancode); }
        /// <summary>
        /// Three-part key in the order exeancod, excode, arttxt. Both later parts default to null,
        /// so giving arttxt without excode needs a named argument: Seek_EXEANCOD(e, arttxt: t)
        /// passes ("exeancod", e, "excode", null, "arttxt", t).
        /// </summary>
        public bool Seek_EXEANCOD(Pelvirel.Data.Common.SeekString exeancod, Pelvirel.Data.Common.SeekString? excode = null, Pelvirel.Data.Common.SeekString? arttxt = null) { ((Pelvirel.DbTable)this).SetOrderFast("EXEANCOD"); return SeekIgnoreNullValues("exeancod", exeancod, "excode", excode, "arttxt", arttxt); }
        /// <summary>
        /// Int key. The argument is passed as an int, so the value type reaching
        /// SeekIgnoreNullValues matches the BOTID property's type.
        /// </summary>
        public bool Seek_BOTID(int botid) { ((Pelvirel.DbTable)this).SetOrderFast("BOTID"); return SeekIgnoreNullValues("botid", botid); }
        public bool Seek_VKC(Pelvirel.Data.Common.SeekString vkc) { ((Pelvirel.DbTable)this).SetOrderFast("VKC"); return SeekIgnoreNullValues("vkc", vkc); }
        /// <summary>
        /// The ARTNRREAL tag is searched under the same key name, "artnr", that Seek_ARTNR uses.
        /// The two methods differ only in the tag selected before the search.
        /// </summary>
        public bool Seek_ARTNRREAL(Pelvirel.Data.Common.SeekString artnr) { ((Pelvirel.DbTable)this).SetOrderFast("ARTNRREAL"); return SeekIgnoreNullValues("artnr", artnr); }
        public bool Seek_PRODSOORT(Pelvirel.Data.Common.SeekString prodsoort) { ((Pelvirel.DbTable)this).SetOrderFast("PRODSOORT"); return SeekIgnoreNullValues("prodsoort", prodsoort); }
        public bool Seek_NIEUW(bool nieuw) { ((Pelvirel.DbTable)this).SetOrderFast("NIEUW"); return SeekIgnoreNullValues("nieuw", nieuw); }
        /// <summary>
        /// Int key for the NAVAILSET tag, matching the int type of the NAVAILSET property.
        /// </summary>
        public bool Seek_NAVAILSET(int navailset) { ((Pelvirel.DbTable)this).SetOrderFast("NAVAILSET"); return SeekIgnoreNullValues("navailset", navailset); }
        /// <summary>
        /// The tag keeps its leading underscore, while the key name "defkwekart" has none.
        /// </summary>
        public bool Seek__DEFKWEKART(Pelvirel.Data.Common.SeekString defkwekart) { ((Pelvirel.DbTable)this).SetOrderFast("_DEFKWEKART"); return SeekIgnoreNullValues("defkwekart", defkwekart); }
        public bool Seek_KMRKGRP(int kmrkgrp) { ((Pelvirel.DbTable)this).SetOrderFast("KMRKGRP"); return SeekIgnoreNullValues("kmrkgrp", kmrkgrp); }
        /// <summary>
        /// Key names for mixed-case tags are the tag name lowered in full, so BinnenDoosEANCode
        /// becomes "binnendooseancode" and BuitenDoosEANCode becomes "buitendooseancode".
        /// </summary>
        public bool Seek_BinnenDoosEANCode(Pelvirel.Data.Common.SeekString binnendooseancode) { ((Pelvirel.DbTable)this).SetOrderFast("BinnenDoosEANCode"); return SeekIgnoreNullValues("binnendooseancode", binnendooseancode); }
        public bool Seek_BuitenDoosEANCode(Pelvirel.Data.Common.SeekString buitendooseancode) { ((Pelvirel.DbTable)this).SetOrderFast("BuitenDoosEANCode"); return SeekIgnoreNullValues("buitendooseancode", buitendooseancode); }
        /// <summary>
        /// Single-part search on the EXCODE tag. The same column is the optional second key part in
        /// Seek_EXLEVCOD and Seek_EXEANCOD.
        /// </summary>
        public bool Seek_EXCODE(Pelvirel.Data.Common.SeekString excode) { ((Pelvirel.DbTable)this).SetOrderFast("EXCODE"); return SeekIgnoreNullValues("excode", excode); }
    }
}
