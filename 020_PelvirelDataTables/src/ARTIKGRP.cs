/*
 * Exposes the columns of one database table as typed C# properties and wraps its indexes in typed
 * ordering and seek calls, all delegated to the DecoratedDbTable base. Each property getter reads
 * its column through a base accessor chosen by the property's type, and each setter writes through
 * the shared FieldPut. Each Seek method first switches the table to the matching index and then
 * seeks with name/value pairs. The decorated table, set at construction or later through
 * SetDecorated, is the only state, and the base keeps both the field values and the active order.
 * Because no Seek restores the earlier order, the index it picks stays active after it returns.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Holds no fields of its own: every value it reads or writes lives in the base class and the
    /// table it decorates, so two wrappers over the same DbTable see the same data.
    /// </summary>
    public class ARTIKGRP : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// The cast gives the null argument the DbTable type, so the call binds to the base
        /// constructor that takes a DbTable. An instance built this way has no decorated table
        /// until SetDecorated supplies one.
        /// </summary>
        public ARTIKGRP() : base((DbTable)null) { }
        /// <summary>
        /// Wraps an existing table at once, so the typed properties and seeks can be used straight
        /// after construction without a SetDecorated call.
        /// </summary>
        public ARTIKGRP(DbTable decorated) : base(decorated) { }
        /// <summary>
        /// Attaches or replaces the wrapped table after construction, which lets one wrapper object
        /// be reused over a different table without building a new instance.
        /// </summary>
        public void SetDecorated(DbTable decorated)
        {
            // Hands the table to the base class, which keeps it. Later property and seek calls in
            // this class all go through that stored table.
            base.Set(decorated);
        }
        /// <summary>
        /// The property name must equal the column name, because the getter looks the column up by
        /// a string literal and the setter by nameof. Both resolve to "ARTGRPCOD" here.
        /// </summary>
        public System.String ARTGRPCOD
        {
            // FieldGetC is the accessor used for character columns. The getters of most String
            // properties in this class use it; the exceptions are the memo columns below, which
            // use FieldGetMemo.
            get => base.FieldGetC("ARTGRPCOD");
            // nameof(ARTGRPCOD) becomes the string "ARTGRPCOD" at compile time. Renaming the
            // property would therefore change the column the setter writes while the getter's
            // literal stays the same, so a rename has to update both to keep them on the same
            // column.
            set => base.FieldPut(nameof(ARTGRPCOD), value);
        }
        /// <summary>
        /// Text column with its own index, ARTGRPTXT. Seek_ARTGRPTXT and SetOrderFast_ARTGRPTXT use
        /// that index.
        /// </summary>
        public System.String ARTGRPTXT
        {
            get => base.FieldGetC("ARTGRPTXT");
            set => base.FieldPut(nameof(ARTGRPTXT), value);
        }
        /// <summary>
        /// Also backs the PD_HFDGRP index, which Seek_PD_HFDGRP uses for one-key lookups.
        /// </summary>
        public System.String PD_HFDGRP
        {
            get => base.FieldGetC("PD_HFDGRP");
            set => base.FieldPut(nameof(PD_HFDGRP), value);
        }
        public System.String LIJN_GRP
        {
            get => base.FieldGetC("LIJN_GRP");
            set => base.FieldPut(nameof(LIJN_GRP), value);
        }
        /// <summary>
        /// Int32 columns are read with FieldGetI. The setter goes through the same FieldPut name as
        /// the other types, so the overload is picked by the static type of value, here Int32.
        /// </summary>
        public System.Int32 VERPAK_EH
        {
            get => base.FieldGetI("VERPAK_EH");
            set => base.FieldPut(nameof(VERPAK_EH), value);
        }
        /// <summary>
        /// BOSAANTAL and the later BOSAANT are both Int32 but address two separate columns, so the
        /// exact name decides which one is read or written.
        /// </summary>
        public System.Int32 BOSAANTAL
        {
            get => base.FieldGetI("BOSAANTAL");
            set => base.FieldPut(nameof(BOSAANTAL), value);
        }
        /// <summary>
        /// Double columns are read with FieldGetF. Assigning an integer literal still compiles,
        /// because C# converts it to Double implicitly before FieldPut is called.
        /// </summary>
        public System.Double BOSTAKOPSL
        {
            get => base.FieldGetF("BOSTAKOPSL");
            set => base.FieldPut(nameof(BOSTAKOPSL), value);
        }
        public System.Double INKOPSLAG
        {
            get => base.FieldGetF("INKOPSLAG");
            set => base.FieldPut(nameof(INKOPSLAG), value);
        }
        /// <summary>
        /// String column read with FieldGetC. The wrapper does no length or format checks of its
        /// own, so whatever the caller assigns goes to FieldPut unchanged.
        /// </summary>
        public System.String FUSTCOD
        {
            get => base.FieldGetC("FUSTCOD");
            set => base.FieldPut(nameof(FUSTCOD), value);
        }
        public System.String GEMPRIJSCD
        {
            get => base.FieldGetC("GEMPRIJSCD");
            set => base.FieldPut(nameof(GEMPRIJSCD), value);
        }
        /// <summary>
        /// CELCOD heads the two-part CELCOD index, whose second key is ARTGRPCOD. See Seek_CELCOD.
        /// </summary>
        public System.String CELCOD
        {
            get => base.FieldGetC("CELCOD");
            set => base.FieldPut(nameof(CELCOD), value);
        }
        /// <summary>
        /// LEVCOD and the later LEVCODE are separate String columns. Only LEVCODE backs an index in
        /// this class.
        /// </summary>
        public System.String LEVCOD
        {
            get => base.FieldGetC("LEVCOD");
            set => base.FieldPut(nameof(LEVCOD), value);
        }
        /// <summary>
        /// Int16 columns are read with FieldGetSI. Assigning a value outside -32768..32767 needs an
        /// explicit cast at the call site, and an unchecked cast wraps, so 40000 becomes -25536.
        /// </summary>
        public System.Int16 INHSTAFFEL
        {
            get => base.FieldGetSI("INHSTAFFEL");
            set => base.FieldPut(nameof(INHSTAFFEL), value);
        }
        public System.String VEILGRP
        {
            get => base.FieldGetC("VEILGRP");
            set => base.FieldPut(nameof(VEILGRP), value);
        }
        public System.String VERKOOPEH
        {
            get => base.FieldGetC("VERKOOPEH");
            set => base.FieldPut(nameof(VERKOOPEH), value);
        }
        /// <summary>
        /// Boolean columns are read with FieldGetL and written through the Boolean overload of
        /// FieldPut.
        /// </summary>
        public System.Boolean VEILPRSINCL
        {
            get => base.FieldGetL("VEILPRSINCL");
            set => base.FieldPut(nameof(VEILPRSINCL), value);
        }
        /// <summary>
        /// First of fifteen numbered pairs: OPSLAGnC is Int16 and OPSLAGnP is Double, for n = 1 to
        /// 15. Pairs 1 to 5 are declared as all five C columns and then all five P columns, and
        /// pairs 6 to 15 alternate C and P.
        /// </summary>
        public System.Int16 OPSLAG1C
        {
            get => base.FieldGetSI("OPSLAG1C");
            set => base.FieldPut(nameof(OPSLAG1C), value);
        }
        public System.Int16 OPSLAG2C
        {
            get => base.FieldGetSI("OPSLAG2C");
            set => base.FieldPut(nameof(OPSLAG2C), value);
        }
        public System.Int16 OPSLAG3C
        {
            get => base.FieldGetSI("OPSLAG3C");
            set => base.FieldPut(nameof(OPSLAG3C), value);
        }
        public System.Int16 OPSLAG4C
        {
            get => base.FieldGetSI("OPSLAG4C");
            set => base.FieldPut(nameof(OPSLAG4C), value);
        }
        public System.Int16 OPSLAG5C
        {
            get => base.FieldGetSI("OPSLAG5C");
            set => base.FieldPut(nameof(OPSLAG5C), value);
        }
        /// <summary>
        /// The Double half of pair 1. The matching Int16 column is OPSLAG1C, declared above.
        /// </summary>
        public System.Double OPSLAG1P
        {
            get => base.FieldGetF("OPSLAG1P");
            set => base.FieldPut(nameof(OPSLAG1P), value);
        }
        public System.Double OPSLAG2P
        {
            get => base.FieldGetF("OPSLAG2P");
            set => base.FieldPut(nameof(OPSLAG2P), value);
        }
        public System.Double OPSLAG3P
        {
            get => base.FieldGetF("OPSLAG3P");
            set => base.FieldPut(nameof(OPSLAG3P), value);
        }
        public System.Double OPSLAG4P
        {
            get => base.FieldGetF("OPSLAG4P");
            set => base.FieldPut(nameof(OPSLAG4P), value);
        }
        public System.Double OPSLAG5P
        {
            get => base.FieldGetF("OPSLAG5P");
            set => base.FieldPut(nameof(OPSLAG5P), value);
        }
        /// <summary>
        /// Int32 column read through FieldGetI, like the other Int32 properties.
        /// </summary>
        public System.Int32 DAGIND
        {
            get => base.FieldGetI("DAGIND");
            set => base.FieldPut(nameof(DAGIND), value);
        }
        public System.Boolean BESTINHVE
        {
            get => base.FieldGetL("BESTINHVE");
            set => base.FieldPut(nameof(BESTINHVE), value);
        }
        /// <summary>
        /// A short column name; its two-letter name is used as it stands. It is read as Int16
        /// through FieldGetSI.
        /// </summary>
        public System.Int16 VE
        {
            get => base.FieldGetSI("VE");
            set => base.FieldPut(nameof(VE), value);
        }
        public System.Int16 MAXINETDAGEN
        {
            get => base.FieldGetSI("MAXINETDAGEN");
            set => base.FieldPut(nameof(MAXINETDAGEN), value);
        }
        /// <summary>
        /// SORT1 to SORT10 are ten Int16 columns. The first three are declared here and SORT4 to
        /// SORT10 further down.
        /// </summary>
        public System.Int16 SORT1
        {
            get => base.FieldGetSI("SORT1");
            set => base.FieldPut(nameof(SORT1), value);
        }
        public System.Int16 SORT2
        {
            get => base.FieldGetSI("SORT2");
            set => base.FieldPut(nameof(SORT2), value);
        }
        public System.Int16 SORT3
        {
            get => base.FieldGetSI("SORT3");
            set => base.FieldPut(nameof(SORT3), value);
        }
        /// <summary>
        /// TEXT_D, TEXT_E and TEXT_F are String columns, and more TEXT_ columns follow later. All
        /// of them are read through FieldGetC.
        /// </summary>
        public System.String TEXT_D
        {
            get => base.FieldGetC("TEXT_D");
            set => base.FieldPut(nameof(TEXT_D), value);
        }
        public System.String TEXT_E
        {
            get => base.FieldGetC("TEXT_E");
            set => base.FieldPut(nameof(TEXT_E), value);
        }
        public System.String TEXT_F
        {
            get => base.FieldGetC("TEXT_F");
            set => base.FieldPut(nameof(TEXT_F), value);
        }
        public System.Double DEFPRIJS
        {
            get => base.FieldGetF("DEFPRIJS");
            set => base.FieldPut(nameof(DEFPRIJS), value);
        }
        public System.Boolean VEISKOLLI
        {
            get => base.FieldGetL("VEISKOLLI");
            set => base.FieldPut(nameof(VEISKOLLI), value);
        }
        /// <summary>
        /// Separate from BOSAANTAL above, although both are Int32.
        /// </summary>
        public System.Int32 BOSAANT
        {
            get => base.FieldGetI("BOSAANT");
            set => base.FieldPut(nameof(BOSAANT), value);
        }
        public System.Boolean ARTFOTO
        {
            get => base.FieldGetL("ARTFOTO");
            set => base.FieldPut(nameof(ARTFOTO), value);
        }
        /// <summary>
        /// SORT4 to SORT10 continue the Int16 series started by SORT1 to SORT3.
        /// </summary>
        public System.Int16 SORT4
        {
            get => base.FieldGetSI("SORT4");
            set => base.FieldPut(nameof(SORT4), value);
        }
        public System.Int16 SORT5
        {
            get => base.FieldGetSI("SORT5");
            set => base.FieldPut(nameof(SORT5), value);
        }
        public System.Int16 SORT6
        {
            get => base.FieldGetSI("SORT6");
            set => base.FieldPut(nameof(SORT6), value);
        }
        public System.Int16 SORT7
        {
            get => base.FieldGetSI("SORT7");
            set => base.FieldPut(nameof(SORT7), value);
        }
        public System.Int16 SORT8
        {
            get => base.FieldGetSI("SORT8");
            set => base.FieldPut(nameof(SORT8), value);
        }
        public System.Int16 SORT9
        {
            get => base.FieldGetSI("SORT9");
            set => base.FieldPut(nameof(SORT9), value);
        }
        public System.Int16 SORT10
        {
            get => base.FieldGetSI("SORT10");
            set => base.FieldPut(nameof(SORT10), value);
        }
        public System.Double VOLUME
        {
            get => base.FieldGetF("VOLUME");
            set => base.FieldPut(nameof(VOLUME), value);
        }
        public System.Boolean NOSTKOLLI
        {
            get => base.FieldGetL("NOSTKOLLI");
            set => base.FieldPut(nameof(NOSTKOLLI), value);
        }
        /// <summary>
        /// Int32 column. OpslagStaffelKey1 to 15 further down are separate Int32 columns, not a
        /// split of this one.
        /// </summary>
        public System.Int32 STAFFELKEY
        {
            get => base.FieldGetI("STAFFELKEY");
            set => base.FieldPut(nameof(STAFFELKEY), value);
        }
        public System.Boolean NOEXFOTO
        {
            get => base.FieldGetL("NOEXFOTO");
            set => base.FieldPut(nameof(NOEXFOTO), value);
        }
        /// <summary>
        /// From pair 6 onward, each Int16 OPSLAGnC is declared directly before its Double OPSLAGnP.
        /// </summary>
        public System.Int16 OPSLAG6C
        {
            get => base.FieldGetSI("OPSLAG6C");
            set => base.FieldPut(nameof(OPSLAG6C), value);
        }
        public System.Double OPSLAG6P
        {
            get => base.FieldGetF("OPSLAG6P");
            set => base.FieldPut(nameof(OPSLAG6P), value);
        }
        public System.Int16 OPSLAG7C
        {
            get => base.FieldGetSI("OPSLAG7C");
            set => base.FieldPut(nameof(OPSLAG7C), value);
        }
        public System.Double OPSLAG7P
        {
            get => base.FieldGetF("OPSLAG7P");
            set => base.FieldPut(nameof(OPSLAG7P), value);
        }
        public System.Int16 OPSLAG8C
        {
            get => base.FieldGetSI("OPSLAG8C");
            set => base.FieldPut(nameof(OPSLAG8C), value);
        }
        public System.Double OPSLAG8P
        {
            get => base.FieldGetF("OPSLAG8P");
            set => base.FieldPut(nameof(OPSLAG8P), value);
        }
        public System.Int16 OPSLAG9C
        {
            get => base.FieldGetSI("OPSLAG9C");
            set => base.FieldPut(nameof(OPSLAG9C), value);
        }
        public System.Double OPSLAG9P
        {
            get => base.FieldGetF("OPSLAG9P");
            set => base.FieldPut(nameof(OPSLAG9P), value);
        }
        public System.Int16 OPSLAG10C
        {
            get => base.FieldGetSI("OPSLAG10C");
            set => base.FieldPut(nameof(OPSLAG10C), value);
        }
        public System.Double OPSLAG10P
        {
            get => base.FieldGetF("OPSLAG10P");
            set => base.FieldPut(nameof(OPSLAG10P), value);
        }
        public System.Int16 OPSLAG11C
        {
            get => base.FieldGetSI("OPSLAG11C");
            set => base.FieldPut(nameof(OPSLAG11C), value);
        }
        public System.Double OPSLAG11P
        {
            get => base.FieldGetF("OPSLAG11P");
            set => base.FieldPut(nameof(OPSLAG11P), value);
        }
        public System.Int16 OPSLAG12C
        {
            get => base.FieldGetSI("OPSLAG12C");
            set => base.FieldPut(nameof(OPSLAG12C), value);
        }
        public System.Double OPSLAG12P
        {
            get => base.FieldGetF("OPSLAG12P");
            set => base.FieldPut(nameof(OPSLAG12P), value);
        }
        public System.Int16 OPSLAG13C
        {
            get => base.FieldGetSI("OPSLAG13C");
            set => base.FieldPut(nameof(OPSLAG13C), value);
        }
        public System.Double OPSLAG13P
        {
            get => base.FieldGetF("OPSLAG13P");
            set => base.FieldPut(nameof(OPSLAG13P), value);
        }
        public System.Int16 OPSLAG14C
        {
            get => base.FieldGetSI("OPSLAG14C");
            set => base.FieldPut(nameof(OPSLAG14C), value);
        }
        public System.Double OPSLAG14P
        {
            get => base.FieldGetF("OPSLAG14P");
            set => base.FieldPut(nameof(OPSLAG14P), value);
        }
        public System.Int16 OPSLAG15C
        {
            get => base.FieldGetSI("OPSLAG15C");
            set => base.FieldPut(nameof(OPSLAG15C), value);
        }
        public System.Double OPSLAG15P
        {
            get => base.FieldGetF("OPSLAG15P");
            set => base.FieldPut(nameof(OPSLAG15P), value);
        }
        public System.Boolean VEVANPARTY
        {
            get => base.FieldGetL("VEVANPARTY");
            set => base.FieldPut(nameof(VEVANPARTY), value);
        }
        /// <summary>
        /// One Boolean column and then an Int16 and a Double column with matching stems, following
        /// the same C/P type split as the numbered OPSLAG pairs.
        /// </summary>
        public System.Boolean USESTOPSL
        {
            get => base.FieldGetL("USESTOPSL");
            set => base.FieldPut(nameof(USESTOPSL), value);
        }
        public System.Int16 STOPSLCENT
        {
            get => base.FieldGetSI("STOPSLCENT");
            set => base.FieldPut(nameof(STOPSLCENT), value);
        }
        public System.Double STOPSLPERC
        {
            get => base.FieldGetF("STOPSLPERC");
            set => base.FieldPut(nameof(STOPSLPERC), value);
        }
        /// <summary>
        /// LEVCODE heads the two-part LEVCODE index, whose second key is EXCODE. See Seek_LEVCODE.
        /// </summary>
        public System.String LEVCODE
        {
            get => base.FieldGetC("LEVCODE");
            set => base.FieldPut(nameof(LEVCODE), value);
        }
        /// <summary>
        /// EXCODE is the optional second key of the LEVCODE index seek.
        /// </summary>
        public System.String EXCODE
        {
            get => base.FieldGetC("EXCODE");
            set => base.FieldPut(nameof(EXCODE), value);
        }
        public System.Int32 OUDCORR
        {
            get => base.FieldGetI("OUDCORR");
            set => base.FieldPut(nameof(OUDCORR), value);
        }
        public System.String VOORVOEGSL
        {
            get => base.FieldGetC("VOORVOEGSL");
            set => base.FieldPut(nameof(VOORVOEGSL), value);
        }
        /// <summary>
        /// Another set of Int16/Double pairs, BMINAFPRC/BMINAFPRP and a second pair with suffix 2,
        /// followed by the same layout without the B prefix.
        /// </summary>
        public System.Int16 BMINAFPRC
        {
            get => base.FieldGetSI("BMINAFPRC");
            set => base.FieldPut(nameof(BMINAFPRC), value);
        }
        public System.Double BMINAFPRP
        {
            get => base.FieldGetF("BMINAFPRP");
            set => base.FieldPut(nameof(BMINAFPRP), value);
        }
        public System.Int16 BMINAFPRC2
        {
            get => base.FieldGetSI("BMINAFPRC2");
            set => base.FieldPut(nameof(BMINAFPRC2), value);
        }
        public System.Double BMINAFPRP2
        {
            get => base.FieldGetF("BMINAFPRP2");
            set => base.FieldPut(nameof(BMINAFPRP2), value);
        }
        public System.Int16 MINAFPRC
        {
            get => base.FieldGetSI("MINAFPRC");
            set => base.FieldPut(nameof(MINAFPRC), value);
        }
        public System.Double MINAFPRP
        {
            get => base.FieldGetF("MINAFPRP");
            set => base.FieldPut(nameof(MINAFPRP), value);
        }
        public System.Int16 MINAFPRC2
        {
            get => base.FieldGetSI("MINAFPRC2");
            set => base.FieldPut(nameof(MINAFPRC2), value);
        }
        public System.Double MINAFPRP2
        {
            get => base.FieldGetF("MINAFPRP2");
            set => base.FieldPut(nameof(MINAFPRP2), value);
        }
        public System.Boolean GEENFSTKST
        {
            get => base.FieldGetL("GEENFSTKST");
            set => base.FieldPut(nameof(GEENFSTKST), value);
        }
        public System.Boolean ARTVOLNEW
        {
            get => base.FieldGetL("ARTVOLNEW");
            set => base.FieldPut(nameof(ARTVOLNEW), value);
        }
        public System.Boolean ARTVOLKWEK
        {
            get => base.FieldGetL("ARTVOLKWEK");
            set => base.FieldPut(nameof(ARTVOLKWEK), value);
        }
        public System.Boolean PRYSPERINH
        {
            get => base.FieldGetL("PRYSPERINH");
            set => base.FieldPut(nameof(PRYSPERINH), value);
        }
        public System.Boolean NOSTAFFEL
        {
            get => base.FieldGetL("NOSTAFFEL");
            set => base.FieldPut(nameof(NOSTAFFEL), value);
        }
        public System.Boolean GEENPICK
        {
            get => base.FieldGetL("GEENPICK");
            set => base.FieldPut(nameof(GEENPICK), value);
        }
        public System.Boolean INROLLEN
        {
            get => base.FieldGetL("INROLLEN");
            set => base.FieldPut(nameof(INROLLEN), value);
        }
        public System.Int32 VSTICKERS
        {
            get => base.FieldGetI("VSTICKERS");
            set => base.FieldPut(nameof(VSTICKERS), value);
        }
        public System.Boolean NIEUW
        {
            get => base.FieldGetL("NIEUW");
            set => base.FieldPut(nameof(NIEUW), value);
        }
        public System.Int32 PARTIJDGN
        {
            get => base.FieldGetI("PARTIJDGN");
            set => base.FieldPut(nameof(PARTIJDGN), value);
        }
        public System.String VEILART
        {
            get => base.FieldGetC("VEILART");
            set => base.FieldPut(nameof(VEILART), value);
        }
        public System.Boolean VEPERLEN
        {
            get => base.FieldGetL("VEPERLEN");
            set => base.FieldPut(nameof(VEPERLEN), value);
        }
        public System.String LANDCODOV
        {
            get => base.FieldGetC("LANDCODOV");
            set => base.FieldPut(nameof(LANDCODOV), value);
        }
        /// <summary>
        /// Declared as String and read with FieldGetC even though the names look numeric. Callers
        /// must pass text, not a number.
        /// </summary>
        public System.String DEFMINAANT
        {
            get => base.FieldGetC("DEFMINAANT");
            set => base.FieldPut(nameof(DEFMINAANT), value);
        }
        public System.String DEFMINAAN2
        {
            get => base.FieldGetC("DEFMINAAN2");
            set => base.FieldPut(nameof(DEFMINAAN2), value);
        }
        public System.Int32 PARTINH
        {
            get => base.FieldGetI("PARTINH");
            set => base.FieldPut(nameof(PARTINH), value);
        }
        public System.Int32 PRSCFGSTAF
        {
            get => base.FieldGetI("PRSCFGSTAF");
            set => base.FieldPut(nameof(PRSCFGSTAF), value);
        }
        /// <summary>
        /// NOS1INEKT to NOS10INEKT are ten Boolean columns read with FieldGetL.
        /// </summary>
        public System.Boolean NOS1INEKT
        {
            get => base.FieldGetL("NOS1INEKT");
            set => base.FieldPut(nameof(NOS1INEKT), value);
        }
        public System.Boolean NOS2INEKT
        {
            get => base.FieldGetL("NOS2INEKT");
            set => base.FieldPut(nameof(NOS2INEKT), value);
        }
        public System.Boolean NOS3INEKT
        {
            get => base.FieldGetL("NOS3INEKT");
            set => base.FieldPut(nameof(NOS3INEKT), value);
        }
        public System.Boolean NOS4INEKT
        {
            get => base.FieldGetL("NOS4INEKT");
            set => base.FieldPut(nameof(NOS4INEKT), value);
        }
        public System.Boolean NOS5INEKT
        {
            get => base.FieldGetL("NOS5INEKT");
            set => base.FieldPut(nameof(NOS5INEKT), value);
        }
        public System.Boolean NOS6INEKT
        {
            get => base.FieldGetL("NOS6INEKT");
            set => base.FieldPut(nameof(NOS6INEKT), value);
        }
        public System.Boolean NOS7INEKT
        {
            get => base.FieldGetL("NOS7INEKT");
            set => base.FieldPut(nameof(NOS7INEKT), value);
        }
        public System.Boolean NOS8INEKT
        {
            get => base.FieldGetL("NOS8INEKT");
            set => base.FieldPut(nameof(NOS8INEKT), value);
        }
        public System.Boolean NOS9INEKT
        {
            get => base.FieldGetL("NOS9INEKT");
            set => base.FieldPut(nameof(NOS9INEKT), value);
        }
        public System.Boolean NOS10INEKT
        {
            get => base.FieldGetL("NOS10INEKT");
            set => base.FieldPut(nameof(NOS10INEKT), value);
        }
        public System.String VERZORGCOD
        {
            get => base.FieldGetC("VERZORGCOD");
            set => base.FieldPut(nameof(VERZORGCOD), value);
        }
        public System.Int32 TEMPTYPE
        {
            get => base.FieldGetI("TEMPTYPE");
            set => base.FieldPut(nameof(TEMPTYPE), value);
        }
        public System.Int32 BESTINHFST
        {
            get => base.FieldGetI("BESTINHFST");
            set => base.FieldPut(nameof(BESTINHFST), value);
        }
        public System.Boolean PCKNOKOL
        {
            get => base.FieldGetL("PCKNOKOL");
            set => base.FieldPut(nameof(PCKNOKOL), value);
        }
        public System.Double UITVAL
        {
            get => base.FieldGetF("UITVAL");
            set => base.FieldPut(nameof(UITVAL), value);
        }
        /// <summary>
        /// String column read with FieldGetC. It is not part of any index wrapped by this class.
        /// </summary>
        public System.String VANARTGRP
        {
            get => base.FieldGetC("VANARTGRP");
            set => base.FieldPut(nameof(VANARTGRP), value);
        }
        public System.Boolean RESTINFUST
        {
            get => base.FieldGetL("RESTINFUST");
            set => base.FieldPut(nameof(RESTINFUST), value);
        }
        public System.Int32 OUDSTAF
        {
            get => base.FieldGetI("OUDSTAF");
            set => base.FieldPut(nameof(OUDSTAF), value);
        }
        /// <summary>
        /// Int32 column that backs the KMRKGRP index used by Seek_KMRKGRP.
        /// </summary>
        public System.Int32 KMRKGRP
        {
            get => base.FieldGetI("KMRKGRP");
            set => base.FieldPut(nameof(KMRKGRP), value);
        }
        public System.String PRODSOORT
        {
            get => base.FieldGetC("PRODSOORT");
            set => base.FieldPut(nameof(PRODSOORT), value);
        }
        public System.Boolean FOTO
        {
            get => base.FieldGetL("FOTO");
            set => base.FieldPut(nameof(FOTO), value);
        }
        public System.Int32 ARTBARCTYP
        {
            get => base.FieldGetI("ARTBARCTYP");
            set => base.FieldPut(nameof(ARTBARCTYP), value);
        }
        public System.Boolean NOCELCOD
        {
            get => base.FieldGetL("NOCELCOD");
            set => base.FieldPut(nameof(NOCELCOD), value);
        }
        public System.Int32 PARTIJVERT
        {
            get => base.FieldGetI("PARTIJVERT");
            set => base.FieldPut(nameof(PARTIJVERT), value);
        }
        public System.String TEXT_G
        {
            get => base.FieldGetC("TEXT_G");
            set => base.FieldPut(nameof(TEXT_G), value);
        }
        public System.String TEXT_H
        {
            get => base.FieldGetC("TEXT_H");
            set => base.FieldPut(nameof(TEXT_H), value);
        }
        public System.String TEXT_I
        {
            get => base.FieldGetC("TEXT_I");
            set => base.FieldPut(nameof(TEXT_I), value);
        }
        public System.String TEXT_J
        {
            get => base.FieldGetC("TEXT_J");
            set => base.FieldPut(nameof(TEXT_J), value);
        }
        public System.String TEXT_K
        {
            get => base.FieldGetC("TEXT_K");
            set => base.FieldPut(nameof(TEXT_K), value);
        }
        public System.String TEXT_L
        {
            get => base.FieldGetC("TEXT_L");
            set => base.FieldPut(nameof(TEXT_L), value);
        }
        public System.String TEXT_M
        {
            get => base.FieldGetC("TEXT_M");
            set => base.FieldPut(nameof(TEXT_M), value);
        }
        public System.String TEXT_O
        {
            get => base.FieldGetC("TEXT_O");
            set => base.FieldPut(nameof(TEXT_O), value);
        }
        public System.String TEXT_P
        {
            get => base.FieldGetC("TEXT_P");
            set => base.FieldPut(nameof(TEXT_P), value);
        }
        public System.String TEXT_Q
        {
            get => base.FieldGetC("TEXT_Q");
            set => base.FieldPut(nameof(TEXT_Q), value);
        }
        public System.String TEXT_R
        {
            get => base.FieldGetC("TEXT_R");
            set => base.FieldPut(nameof(TEXT_R), value);
        }
        public System.Boolean NOALTFOTO
        {
            get => base.FieldGetL("NOALTFOTO");
            set => base.FieldPut(nameof(NOALTFOTO), value);
        }
        public System.Int16 INPAKTYPE
        {
            get => base.FieldGetSI("INPAKTYPE");
            set => base.FieldPut(nameof(INPAKTYPE), value);
        }
        public System.Int32 INHBOS
        {
            get => base.FieldGetI("INHBOS");
            set => base.FieldPut(nameof(INHBOS), value);
        }
        /// <summary>
        /// Memo column: read with FieldGetMemo rather than FieldGetC, but written through the same
        /// String overload of FieldPut as short text columns.
        /// </summary>
        public System.String FLAANTAL
        {
            get => base.FieldGetMemo("FLAANTAL");
            set => base.FieldPut(nameof(FLAANTAL), value);
        }
        /// <summary>
        /// S1REQ to S7REQ are seven Boolean columns read with FieldGetL.
        /// </summary>
        public System.Boolean S1REQ
        {
            get => base.FieldGetL("S1REQ");
            set => base.FieldPut(nameof(S1REQ), value);
        }
        public System.Boolean S2REQ
        {
            get => base.FieldGetL("S2REQ");
            set => base.FieldPut(nameof(S2REQ), value);
        }
        public System.Boolean S3REQ
        {
            get => base.FieldGetL("S3REQ");
            set => base.FieldPut(nameof(S3REQ), value);
        }
        public System.Boolean S4REQ
        {
            get => base.FieldGetL("S4REQ");
            set => base.FieldPut(nameof(S4REQ), value);
        }
        public System.Boolean S5REQ
        {
            get => base.FieldGetL("S5REQ");
            set => base.FieldPut(nameof(S5REQ), value);
        }
        public System.Boolean S6REQ
        {
            get => base.FieldGetL("S6REQ");
            set => base.FieldPut(nameof(S6REQ), value);
        }
        public System.Boolean S7REQ
        {
            get => base.FieldGetL("S7REQ");
            set => base.FieldPut(nameof(S7REQ), value);
        }
        /// <summary>
        /// Second memo column, read through FieldGetMemo.
        /// </summary>
        public System.String VOLVOLG
        {
            get => base.FieldGetMemo("VOLVOLG");
            set => base.FieldPut(nameof(VOLVOLG), value);
        }
        public System.Int32 STDINHDOOS
        {
            get => base.FieldGetI("STDINHDOOS");
            set => base.FieldPut(nameof(STDINHDOOS), value);
        }
        public System.Boolean NONCONV
        {
            get => base.FieldGetL("NONCONV");
            set => base.FieldPut(nameof(NONCONV), value);
        }
        public System.Boolean INHBOSVE
        {
            get => base.FieldGetL("INHBOSVE");
            set => base.FieldPut(nameof(INHBOSVE), value);
        }
        public System.Boolean ALTDARTFT
        {
            get => base.FieldGetL("ALTDARTFT");
            set => base.FieldPut(nameof(ALTDARTFT), value);
        }
        public System.Boolean ALTDKWKRFT
        {
            get => base.FieldGetL("ALTDKWKRFT");
            set => base.FieldPut(nameof(ALTDKWKRFT), value);
        }
        public System.Boolean TMRPRSOMLG
        {
            get => base.FieldGetL("TMRPRSOMLG");
            set => base.FieldPut(nameof(TMRPRSOMLG), value);
        }
        public System.Boolean WMSFOTOMAKEN
        {
            get => base.FieldGetL("WMSFOTOMAKEN");
            set => base.FieldPut(nameof(WMSFOTOMAKEN), value);
        }
        /// <summary>
        /// DateTime column read with FieldGetTS. It is written through the DateTime overload of
        /// FieldPut.
        /// </summary>
        public System.DateTime CREATED
        {
            get => base.FieldGetTS("CREATED");
            set => base.FieldPut(nameof(CREATED), value);
        }
        public System.Int16 OORSPRONG
        {
            get => base.FieldGetSI("OORSPRONG");
            set => base.FieldPut(nameof(OORSPRONG), value);
        }
        public System.Int32 BOTID
        {
            get => base.FieldGetI("BOTID");
            set => base.FieldPut(nameof(BOTID), value);
        }
        public System.Int32 OUDKRTSCID
        {
            get => base.FieldGetI("OUDKRTSCID");
            set => base.FieldPut(nameof(OUDKRTSCID), value);
        }
        public System.Int32 KENMERKNORMAALNAMINUTEN
        {
            get => base.FieldGetI("KENMERKNORMAALNAMINUTEN");
            set => base.FieldPut(nameof(KENMERKNORMAALNAMINUTEN), value);
        }
        /// <summary>
        /// Int64 column read with FieldGetLI. An Int32 assigned here widens implicitly before
        /// FieldPut is called.
        /// </summary>
        public System.Int64 GPCID
        {
            get => base.FieldGetLI("GPCID");
            set => base.FieldPut(nameof(GPCID), value);
        }
        /// <summary>
        /// OpslagStaffelKey1 to 15 are fifteen Int32 columns, one per number of the OPSLAG pairs.
        /// These names are mixed case, so the getter literals and nameof must keep that casing
        /// exactly.
        /// </summary>
        public System.Int32 OpslagStaffelKey1
        {
            get => base.FieldGetI("OpslagStaffelKey1");
            set => base.FieldPut(nameof(OpslagStaffelKey1), value);
        }
        public System.Int32 OpslagStaffelKey2
        {
            get => base.FieldGetI("OpslagStaffelKey2");
            set => base.FieldPut(nameof(OpslagStaffelKey2), value);
        }
        public System.Int32 OpslagStaffelKey3
        {
            get => base.FieldGetI("OpslagStaffelKey3");
            set => base.FieldPut(nameof(OpslagStaffelKey3), value);
        }
        public System.Int32 OpslagStaffelKey4
        {
            get => base.FieldGetI("OpslagStaffelKey4");
            set => base.FieldPut(nameof(OpslagStaffelKey4), value);
        }
        public System.Int32 OpslagStaffelKey5
        {
            get => base.FieldGetI("OpslagStaffelKey5");
            set => base.FieldPut(nameof(OpslagStaffelKey5), value);
        }
        public System.Int32 OpslagStaffelKey6
        {
            get => base.FieldGetI("OpslagStaffelKey6");
            set => base.FieldPut(nameof(OpslagStaffelKey6), value);
        }
        public System.Int32 OpslagStaffelKey7
        {
            get => base.FieldGetI("OpslagStaffelKey7");
            set => base.FieldPut(nameof(OpslagStaffelKey7), value);
        }
        public System.Int32 OpslagStaffelKey8
        {
            get => base.FieldGetI("OpslagStaffelKey8");
            set => base.FieldPut(nameof(OpslagStaffelKey8), value);
        }
        public System.Int32 OpslagStaffelKey9
        {
            get => base.FieldGetI("OpslagStaffelKey9");
            set => base.FieldPut(nameof(OpslagStaffelKey9), value);
        }
        public System.Int32 OpslagStaffelKey10
        {
            get => base.FieldGetI("OpslagStaffelKey10");
            set => base.FieldPut(nameof(OpslagStaffelKey10), value);
        }
        public System.Int32 OpslagStaffelKey11
        {
            get => base.FieldGetI("OpslagStaffelKey11");
            set => base.FieldPut(nameof(OpslagStaffelKey11), value);
        }
        public System.Int32 OpslagStaffelKey12
        {
            get => base.FieldGetI("OpslagStaffelKey12");
            set => base.FieldPut(nameof(OpslagStaffelKey12), value);
        }
        public System.Int32 OpslagStaffelKey13
        {
            get => base.FieldGetI("OpslagStaffelKey13");
            set => base.FieldPut(nameof(OpslagStaffelKey13), value);
        }
        public System.Int32 OpslagStaffelKey14
        {
            get => base.FieldGetI("OpslagStaffelKey14");
            set => base.FieldPut(nameof(OpslagStaffelKey14), value);
        }
        public System.Int32 OpslagStaffelKey15
        {
            get => base.FieldGetI("OpslagStaffelKey15");
            set => base.FieldPut(nameof(OpslagStaffelKey15), value);
        }
        public System.Boolean StandaardFotoPerKweker
        {
            get => base.FieldGetL("StandaardFotoPerKweker");
            set => base.FieldPut(nameof(StandaardFotoPerKweker), value);
        }
        public System.Int32 MaximaleOuderdomKwekerFoto
        {
            get => base.FieldGetI("MaximaleOuderdomKwekerFoto");
            set => base.FieldPut(nameof(MaximaleOuderdomKwekerFoto), value);
        }
        /// <summary>
        /// Third memo column, read through FieldGetMemo.
        /// </summary>
        public System.String Opmerking
        {
            get => base.FieldGetMemo("Opmerking");
            set => base.FieldPut(nameof(Opmerking), value);
        }
        public System.Boolean InActief
        {
            get => base.FieldGetL("InActief");
            set => base.FieldPut(nameof(InActief), value);
        }
        public System.Boolean NoExFotoKoppeling
        {
            get => base.FieldGetL("NoExFotoKoppeling");
            set => base.FieldPut(nameof(NoExFotoKoppeling), value);
        }
        public System.Boolean AlInDoos
        {
            get => base.FieldGetL("AlInDoos");
            set => base.FieldPut(nameof(AlInDoos), value);
        }
        /// <summary>
        /// String column read with FieldGetC. Despite the plural name it is a single text value;
        /// any splitting would have to happen outside this class.
        /// </summary>
        public System.String Zones
        {
            get => base.FieldGetC("Zones");
            set => base.FieldPut(nameof(Zones), value);
        }
        public System.Boolean KarindelerSamenIndelen
        {
            get => base.FieldGetL("KarindelerSamenIndelen");
            set => base.FieldPut(nameof(KarindelerSamenIndelen), value);
        }
        public System.Boolean CreateGrowerPicture
        {
            get => base.FieldGetL("CreateGrowerPicture");
            set => base.FieldPut(nameof(CreateGrowerPicture), value);
        }
        public System.Boolean CheckArticlesForDuplicatesDuringDivision
        {
            get => base.FieldGetL("CheckArticlesForDuplicatesDuringDivision");
            set => base.FieldPut(nameof(CheckArticlesForDuplicatesDuringDivision), value);
        }
        public System.Boolean UseInhKolliValueAsCapacityValues
        {
            get => base.FieldGetL("UseInhKolliValueAsCapacityValues");
            set => base.FieldPut(nameof(UseInhKolliValueAsCapacityValues), value);
        }
        public System.Int32 WebshopVolgorde
        {
            get => base.FieldGetI("WebshopVolgorde");
            set => base.FieldPut(nameof(WebshopVolgorde), value);
        }
        public System.Boolean DontCreateLivePhoto
        {
            get => base.FieldGetL("DontCreateLivePhoto");
            set => base.FieldPut(nameof(DontCreateLivePhoto), value);
        }
        /// <summary>
        /// Second Int64 column, read with FieldGetLI like GPCID.
        /// </summary>
        public System.Int64 ProductMatchRulesId
        {
            get => base.FieldGetLI("ProductMatchRulesId");
            set => base.FieldPut(nameof(ProductMatchRulesId), value);
        }
        public System.Boolean ECertEenmaligeKeuring
        {
            get => base.FieldGetL("ECertEenmaligeKeuring");
            set => base.FieldPut(nameof(ECertEenmaligeKeuring), value);
        }
        public System.Int32 InkoopBtwCode
        {
            get => base.FieldGetI("InkoopBtwCode");
            set => base.FieldPut(nameof(InkoopBtwCode), value);
        }
        /// <summary>
        /// Four Int32 columns with the PrijzenActualiseren prefix end the property list. Each is
        /// read with FieldGetI.
        /// </summary>
        public System.Int32 PrijzenActualiserenS1S2Overnemen
        {
            get => base.FieldGetI("PrijzenActualiserenS1S2Overnemen");
            set => base.FieldPut(nameof(PrijzenActualiserenS1S2Overnemen), value);
        }
        public System.Int32 PrijzenActualiserenPrijsOvernemen
        {
            get => base.FieldGetI("PrijzenActualiserenPrijsOvernemen");
            set => base.FieldPut(nameof(PrijzenActualiserenPrijsOvernemen), value);
        }
        public System.Int32 PrijzenActualiserenKalePrijsOvernemen
        {
            get => base.FieldGetI("PrijzenActualiserenKalePrijsOvernemen");
            set => base.FieldPut(nameof(PrijzenActualiserenKalePrijsOvernemen), value);
        }
        public System.Int32 PrijzenActualiserenInkoopPrijsOvernemen
        {
            get => base.FieldGetI("PrijzenActualiserenInkoopPrijsOvernemen");
            set => base.FieldPut(nameof(PrijzenActualiserenInkoopPrijsOvernemen), value);
        }

        /// <summary>
        /// Configures order on index '_version'
        /// </summary>
        public Boolean SetOrderFast__version() => base.SetOrderFast("_version");
        /// <summary>
        /// Configures order on index 'ARTGRPCOD'
        /// </summary>
        public Boolean SetOrderFast_ARTGRPCOD() => base.SetOrderFast("ARTGRPCOD");
        /// <summary>
        /// Configures order on index 'PD_HFDGRP'
        /// </summary>
        public Boolean SetOrderFast_PD_HFDGRP() => base.SetOrderFast("PD_HFDGRP");
        /// <summary>
        /// Configures order on index 'LEVCODE'
        /// </summary>
        public Boolean SetOrderFast_LEVCODE() => base.SetOrderFast("LEVCODE");
        /// <summary>
        /// Configures order on index 'CELCOD'
        /// </summary>
        public Boolean SetOrderFast_CELCOD() => base.SetOrderFast("CELCOD");
        /// <summary>
        /// Configures order on index 'ARTGRPTXT'
        /// </summary>
        public Boolean SetOrderFast_ARTGRPTXT() => base.SetOrderFast("ARTGRPTXT");
        /// <summary>
        /// Configures order on index 'NIEUW'
        /// </summary>
        public Boolean SetOrderFast_NIEUW() => base.SetOrderFast("NIEUW");
        /// <summary>
        /// Configures order on index 'KMRKGRP'
        /// </summary>
        public Boolean SetOrderFast_KMRKGRP() => base.SetOrderFast("KMRKGRP");

        /// <summary>
        /// This method assumes the index <b>_version</b> is in ascending order.
        /// Partial lookups with less fields than available in the index are allowed.
        /// Null-valued fields are ignored.
        /// </summary>
        public Boolean Seek__version(Int64 _version)
        {
            ((DbTable)this).SetOrderFast("_version");
            // SetOrderFast is called through a DbTable cast just before this, so the seek runs on
            // the _version index. The key is passed as the name/value pair ("_version", value) and
            // returned straight from SeekIgnoreNullValues.
            return base.SeekIgnoreNullValues(
                nameof(_version), _version 
            );
        }
        /// <summary>
        /// This method assumes the index <b>ARTGRPCOD</b> is in ascending order.
        /// Partial lookups with less fields than available in the index are allowed.
        /// Null-valued fields are ignored.
        /// </summary>
        public Boolean Seek_ARTGRPCOD(SeekString artgrpcod)
        {
            ((DbTable)this).SetOrderFast("ARTGRPCOD");
            // nameof(artgrpcod) yields the lowercase parameter name "artgrpcod", not the column
            // name, so the key name passed is the parameter's. The ARTGRPCOD order set just before
            // stays active after the call.
            return base.SeekIgnoreNullValues(
                nameof(artgrpcod), artgrpcod 
            );
        }
        /// <summary>
        /// This method assumes the index <b>PD_HFDGRP</b> is in ascending order.
        /// Partial lookups with less fields than available in the index are allowed.
        /// Null-valued fields are ignored.
        /// </summary>
        public Boolean Seek_PD_HFDGRP(SeekString pd_hfdgrp)
        {
            ((DbTable)this).SetOrderFast("PD_HFDGRP");
            // Single-key seek on PD_HFDGRP. The pair passed is ("pd_hfdgrp", value).
            return base.SeekIgnoreNullValues(
                nameof(pd_hfdgrp), pd_hfdgrp 
            );
        }
        /// <summary>
        /// This method assumes the index <b>LEVCODE</b> is in ascending order.
        /// Partial lookups with less fields than available in the index are allowed.
        /// Null-valued fields are ignored.
        /// </summary>
        public Boolean Seek_LEVCODE(SeekString levcode, SeekString? excode = null)
        {
            ((DbTable)this).SetOrderFast("LEVCODE");
            // Two pairs are passed in index order. With Seek_LEVCODE(x) alone, excode stays null
            // and, as the summary states, is ignored, so the lookup uses only LEVCODE: ("levcode",
            // x, "excode", null).
            return base.SeekIgnoreNullValues(
                nameof(levcode), levcode ,
                nameof(excode), excode 
            );
        }
        /// <summary>
        /// This method assumes the index <b>CELCOD</b> is in ascending order.
        /// Partial lookups with less fields than available in the index are allowed.
        /// Null-valued fields are ignored.
        /// </summary>
        public Boolean Seek_CELCOD(SeekString celcod, SeekString? artgrpcod = null)
        {
            ((DbTable)this).SetOrderFast("CELCOD");
            // Same partial pattern as Seek_LEVCODE. Seek_CELCOD(c) passes ("celcod", c,
            // "artgrpcod", null), so only the CELCOD key takes part unless an article group code
            // is also given.
            return base.SeekIgnoreNullValues(
                nameof(celcod), celcod ,
                nameof(artgrpcod), artgrpcod 
            );
        }
        /// <summary>
        /// This method assumes the index <b>ARTGRPTXT</b> is in ascending order.
        /// Partial lookups with less fields than available in the index are allowed.
        /// Null-valued fields are ignored.
        /// </summary>
        public Boolean Seek_ARTGRPTXT(SeekString artgrptxt)
        {
            ((DbTable)this).SetOrderFast("ARTGRPTXT");
            // Single-key seek on the ARTGRPTXT index. The pair passed is ("artgrptxt", value).
            return base.SeekIgnoreNullValues(
                nameof(artgrptxt), artgrptxt 
            );
        }
        /// <summary>
        /// This method assumes the index <b>NIEUW</b> is in ascending order.
        /// Partial lookups with less fields than available in the index are allowed.
        /// Null-valued fields are ignored.
        /// </summary>
        public Boolean Seek_NIEUW(Boolean nieuw)
        {
            ((DbTable)this).SetOrderFast("NIEUW");
            // The key is a plain Boolean, so it cannot be null and is always part of the lookup.
            // Seek_NIEUW(true) passes ("nieuw", true).
            return base.SeekIgnoreNullValues(
                nameof(nieuw), nieuw 
            );
        }
        /// <summary>
        /// This method assumes the index <b>KMRKGRP</b> is in ascending order.
        /// Partial lookups with less fields than available in the index are allowed.
        /// Null-valued fields are ignored.
        /// </summary>
        public Boolean Seek_KMRKGRP(Int32 kmrkgrp)
        {
            ((DbTable)this).SetOrderFast("KMRKGRP");
            // The key is a plain Int32, so zero is passed as a real value rather than skipped:
            // Seek_KMRKGRP(0) seeks for KMRKGRP equal to 0.
            return base.SeekIgnoreNullValues(
                nameof(kmrkgrp), kmrkgrp 
            );
        }
    }
}
