using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class DEBINETV : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        /// <summary>
        /// This instance has no table behind it until SetDecorated is called, so field access
        /// before that depends on how the base class handles a null decorated table.
        /// </summary>
        public DEBINETV() : base(null)
        {
        }
        
        public DEBINETV(Pelvirel.DbTable decorated) : base(decorated)
        {
        }

        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            // This swaps the table behind an existing instance, so all later field reads and
            // writes go to the new table.
            base.Set(decorated);
        }
        
    /// <summary>
        /// Fieldtype: STRING - Length: 50 characters - Debiteurnummer
        /// </summary>
        public string DEBNR 
        { 
            get
            {
                // Every accessor names its column by a string literal, so the literal, not the
                // property name, decides which column is read. A misspelt name fails only at run
                // time.
                return base.FieldGetC("DEBNR");
            }
            set
            {
                base.FieldPut("DEBNR", value); 
            }
        }
        /// <summary>
        /// Fieldtype: STRING - Length: 20 characters - BLW-code van webleverancier
        /// </summary>
        public string WEBVOORCOD 
        { 
            get
            {
                return base.FieldGetC("WEBVOORCOD");
            }
            set
            {
                base.FieldPut("WEBVOORCOD", value); 
            }
        }
        /// <summary>
        /// Fieldtype: STRING - Length: 20 characters - BLW-code van kweker of VBN-nr (Breeder or VBN code of breeder)
        /// </summary>
        public string VOORCOD 
        { 
            get
            {
                return base.FieldGetC("VOORCOD");
            }
            set
            {
                base.FieldPut("VOORCOD", value); 
            }
        }
        /// <summary>
        /// Fieldtype: STRING - Length: 20 characters - Toegangscode van de leverancier (Entrance code supplier)
        /// </summary>
        public string TOEGANG 
        { 
            get
            {
                return base.FieldGetC("TOEGANG");
            }
            set
            {
                base.FieldPut("TOEGANG", value); 
            }
        }
        /// <summary>
        /// Fieldtype: STRING - Length: 20 characters - Gebruiker wiens debiteurnummer wordt gebruikt (User)
        /// </summary>
        public string READONLY 
        { 
            get
            {
                return base.FieldGetC("READONLY");
            }
            set
            {
                base.FieldPut("READONLY", value); 
            }
        }
        /// <summary>
        /// Fieldtype: STRING - Length: 3 characters - Toevoegingsopslag: anders dan OPSLAGPERC
        /// </summary>
        public string TV 
        { 
            get
            {
                return base.FieldGetC("TV");
            }
            set
            {
                base.FieldPut("TV", value); 
            }
        }
        /// <summary>
        /// Fieldtype: DOUBLE - Length: 18 digits - Al < 0.00 dan is opslag als percentage
        /// </summary>
        public double OPSLAGPERC 
        { 
            get
            {
                // The field description says a value below 0.00 means the markup is taken as a
                // percentage, so a negative value carries meaning and should not be clamped to
                // zero.
                return base.FieldGetF("OPSLAGPERC");
            }
            set
            {
                base.FieldPut("OPSLAGPERC", value); 
            }
        }
        /// <summary>
        /// Fieldtype: BOOL - Length: 1 characters - Perscode kopieren
        /// </summary>
        public bool PERKOLLI 
        { 
            get
            {
                return base.FieldGetL("PERKOLLI");
            }
            set
            {
                base.FieldPut("PERKOLLI", value); 
            }
        }
        /// <summary>
        /// Fieldtype: LOGICAL - Length: 1 characters - Inkoopprijs kopieren
        /// </summary>
        public bool INKPRIJS 
        { 
            get
            {
                return base.FieldGetL("INKPRIJS");
            }
            set
            {
                base.FieldPut("INKPRIJS", value); 
            }
        }
        /// <summary>
        /// Fieldtype: BOOL - Length: 1 characters - Partij moet op locatie staan om te kunnen worden verkocht (indien aangezet)
        /// </summary>
        public bool PartijMoetOpLocatie 
        { 
            get
            {
                return base.FieldGetL("PartijMoetOpLocatie");
            }
            set
            {
                base.FieldPut("PartijMoetOpLocatie", value); 
            }
        }
        /// <summary>
        /// Fieldtype: NUMBER - Length: 5 characters - Opslagcode: toepassen van bepaald opslagpercentage
        /// </summary>
        public short OPSLAGC 
        { 
            get
            {
                // The stored number is read as an int and narrowed to short with an unchecked
                // cast. A value outside -32768..32767 wraps, for example 40000 becomes -25536. The
                // same applies to every short property in this class.
                return base.FieldGetSI("OPSLAGC");
            }
            set
            {
                // The setter widens the short to int before storing it, so writing never loses
                // data. Only reading can wrap.
                base.FieldPut("OPSLAGC", (int)value); 
            }
        }
        /// <summary>
        /// Fieldtype: LOGICAL - Length: 1 characters - Niet actief i.v.m. dode klant of dergelijke (True=Inactief)
        /// </summary>
        public bool AKTIEF 
        { 
            // The stored flag is returned unchanged. Going by the field description, true means
            // inactive, whatever the property name suggests.
            get
            {
                return base.FieldGetL("AKTIEF");
            }
            set
            {
                base.FieldPut("AKTIEF", value); 
            }
        }
        /// <summary>
        /// Fieldtype: LOGICAL - Length: 1 characters - Alleen waarschuwingstekst vertonen
        /// </summary>
        public bool HIDDEN 
        { 
            get
            {
                return base.FieldGetL("HIDDEN");
            }
            set
            {
                base.FieldPut("HIDDEN", value); 
            }
        }
        /// <summary>
        /// Fieldtype: LOGICAL - Length: 1 characters - Ook klokken verwerken op factuur
        /// </summary>
        public bool KLOKPRIJS 
        { 
            get
            {
                return base.FieldGetL("KLOKPRIJS");
            }
            set
            {
                base.FieldPut("KLOKPRIJS", value); 
            }
        }
        /// <summary>
        /// Fieldtype: WHOLENUMBER - Length: 9 characters - Sleutel in YITTIJD (tijdsindeling van de klant)
        /// </summary>
        public int TIJDKEY 
        { 
            get
            {
                return base.FieldGetI("TIJDKEY");
            }
            set
            {
                base.FieldPut("TIJDKEY", value); 
            }
        }
        /// <summary>
        /// Fieldtype: NUMBER - Length: 5 characters - Kopieren prijsgroep
        /// </summary>
        public short PRIJSGRP_P 
        { 
            get
            {
                return base.FieldGetSI("PRIJSGRP_P");
            }
            set
            {
                base.FieldPut("PRIJSGRP_P", (int)value); 
            }
        }
        /// <summary>
        /// Fieldtype: STRING - Length: 3 characters - In gebruik (bij filiaal)
        /// </summary>
        public string BOEKDEB 
        { 
            get
            {
                return base.FieldGetC("BOEKDEB");
            }
            set
            {
                base.FieldPut("BOEKDEB", value); 
            }
        }
        /// <summary>
        /// Fieldtype: DOUBLE - Length: 18 digits - OPSLAGPERC als staffel niet voldoet
        /// </summary>
        public double OPSLPERC2 
        { 
            get
            {
                return base.FieldGetF("OPSLPERC2");
            }
            set
            {
                base.FieldPut("OPSLPERC2", value); 
            }
        }
        /// <summary>
        /// Fieldtype: NUMBER - Length: 5 characters - OPSLAGC als staffel niet voldoet
        /// </summary>
        public short OPSLC2 
        { 
            get
            {
                return base.FieldGetSI("OPSLC2");
            }
            set
            {
                base.FieldPut("OPSLC2", (int)value); 
            }
        }
        /// <summary>
        /// Fieldtype: WHOLENUMBER - Length: 9 characters - Prijsstaffel
        /// </summary>
        public int STAFFELKEY 
        { 
            get
            {
                return base.FieldGetI("STAFFELKEY");
            }
            set
            {
                base.FieldPut("STAFFELKEY", value); 
            }
        }
        /// <summary>
        /// Fieldtype: WHOLENUMBER - Length: 9 characters - Gewenste melduren
        /// </summary>
        public int MELDUREN 
        { 
            get
            {
                return base.FieldGetI("MELDUREN");
            }
            set
            {
                base.FieldPut("MELDUREN", value); 
            }
        }
        /// <summary>
        /// Fieldtype: WHOLENUMBER - Length: 9 characters - OPENINGSTIJD:Begindag (0=Zondag)
        /// </summary>
        public int DAGVAN 
        { 
            get
            {
                // Day numbers start at 0 for Sunday, which matches System.DayOfWeek, so a value
                // can be cast straight to DayOfWeek when it is in 0..6.
                return base.FieldGetI("DAGVAN");
            }
            set
            {
                base.FieldPut("DAGVAN", value); 
            }
        }
        /// <summary>
        /// Fieldtype: WHOLENUMBER - Length: 9 characters - OPENINGSTIJD:Einddag (0=Zondag)
        /// </summary>
        public int DAGTOT 
        { 
            get
            {
                // This uses the same 0=Sunday numbering as DAGVAN.
                return base.FieldGetI("DAGTOT");
            }
            set
            {
                base.FieldPut("DAGTOT", value); 
            }
        }
        /// <summary>
        /// Fieldtype: TIMESTAMP - OPENINGSTIJD:Begintijd
        /// </summary>
        public System.DateTime TIJDVAN 
        { 
            get
            {
                // The value is returned as a full DateTime even though only the opening time is
                // described, so any date part comes along with it.
                return base.FieldGetTS("TIJDVAN");
            }
            set
            {
                base.FieldPut("TIJDVAN", value); 
            }
        }
        /// <summary>
        /// Fieldtype: BOOL - Length: 1 characters - Per verkochte eenheid klok (karpet)
        /// </summary>
        public bool PERVE 
        { 
            get
            {
                return base.FieldGetL("PERVE");
            }
            set
            {
                base.FieldPut("PERVE", value); 
            }
        }
        /// <summary>
        /// Fieldtype: LOGICAL - Length: 1 characters - Artikelgroep opslag
        /// </summary>
        public bool ARTGRPOPSL 
        { 
            get
            {
                return base.FieldGetL("ARTGRPOPSL");
            }
            set
            {
                base.FieldPut("ARTGRPOPSL", value); 
            }
        }
        /// <summary>
        /// Fieldtype: LOGICAL - Length: 1 characters - In Steelco verwerken
        /// </summary>
        public bool STEELVERK 
        { 
            get
            {
                return base.FieldGetL("STEELVERK");
            }
            set
            {
                base.FieldPut("STEELVERK", value); 
            }
        }
        /// <summary>
        /// Fieldtype: WCBASE - Length: 32 digits - 
        /// </summary>
        public System.TimeSpan EINDTIJD 
        { 
            get
            {
                // This field is read as a TimeSpan through FieldGetT, unlike the TIMESTAMP fields,
                // which come back as DateTime.
                return base.FieldGetT("EINDTIJD");
            }
            set
            {
                base.FieldPut("EINDTIJD", value); 
            }
        }
        /// <summary>
        /// Fieldtype: BOOL - Length: 1 characters - 
        /// </summary>
        public bool RESTINFUST 
        { 
            get
            {
                return base.FieldGetL("RESTINFUST");
            }
            set
            {
                base.FieldPut("RESTINFUST", value); 
            }
        }
        /// <summary>
        /// Fieldtype: DOUBLE - Length: 18 digits - 
        /// </summary>
        public double OPSPRECT 
        { 
            get
            {
                return base.FieldGetF("OPSPRECT");
            }
            set
            {
                base.FieldPut("OPSPRECT", value); 
            }
        }
        /// <summary>
        /// Fieldtype: BOOL - Length: 1 characters - 
        /// </summary>
        public bool HIDEONDERW 
        { 
            get
            {
                return base.FieldGetL("HIDEONDERW");
            }
            set
            {
                base.FieldPut("HIDEONDERW", value); 
            }
        }
        /// <summary>
        /// Fieldtype: TIMESTAMP - 
        /// </summary>
        public System.DateTime EXTRATIJD 
        { 
            get
            {
                return base.FieldGetTS("EXTRATIJD");
            }
            set
            {
                base.FieldPut("EXTRATIJD", value); 
            }
        }
        /// <summary>
        /// Fieldtype: BOOL - Length: 1 characters - 
        /// </summary>
        public bool TUSSENV 
        { 
            get
            {
                return base.FieldGetL("TUSSENV");
            }
            set
            {
                base.FieldPut("TUSSENV", value); 
            }
        }
        /// <summary>
        /// Fieldtype: STRING - Length: 3 characters - 
        /// </summary>
        public string KENMFILTER 
        { 
            get
            {
                return base.FieldGetC("KENMFILTER");
            }
            set
            {
                base.FieldPut("KENMFILTER", value); 
            }
        }
        /// <summary>
        /// Fieldtype: BOOL - Length: 1 characters - 
        /// </summary>
        public bool OPENAANB 
        { 
            get
            {
                return base.FieldGetL("OPENAANB");
            }
            set
            {
                base.FieldPut("OPENAANB", value); 
            }
        }
        /// <summary>
        /// Fieldtype: WHOLENUMBER - Length: 9 characters - 
        /// </summary>
        public int BINNENMIN 
        { 
            get
            {
                return base.FieldGetI("BINNENMIN");
            }
            set
            {
                base.FieldPut("BINNENMIN", value); 
            }
        }
        /// <summary>
        /// Fieldtype: BOOL - Length: 1 characters - 
        /// </summary>
        public bool DOZEN 
        { 
            get
            {
                return base.FieldGetL("DOZEN");
            }
            set
            {
                base.FieldPut("DOZEN", value); 
            }
        }
        /// <summary>
        /// Fieldtype: WHOLENUMBER - Length: 9 characters - Sleutel in etiket tabellen voor gebruik bij dit debiteur. 
        /// </summary>
        public int EINDTIJDEN 
        { 
            get
            {
                return base.FieldGetI("EINDTIJDEN");
            }
            set
            {
                base.FieldPut("EINDTIJDEN", value); 
            }
        }
        /// <summary>
        /// Fieldtype: DOUBLE - Length: 18 digits - 
        /// </summary>
        public double SPRDLPERC 
        { 
            get
            {
                return base.FieldGetF("SPRDLPERC");
            }
            set
            {
                base.FieldPut("SPRDLPERC", value); 
            }
        }
        /// <summary>
        /// Fieldtype: WHOLENUMBER - Length: 9 characters - 
        /// </summary>
        public int SUVIATYPE 
        { 
            get
            {
                return base.FieldGetI("SUVIATYPE");
            }
            set
            {
                base.FieldPut("SUVIATYPE", value); 
            }
        }
        /// <summary>
        /// Fieldtype: BOOL - Length: 1 characters - 
        /// </summary>
        public bool WSLEVMEE 
        { 
            get
            {
                return base.FieldGetL("WSLEVMEE");
            }
            set
            {
                base.FieldPut("WSLEVMEE", value); 
            }
        }
        /// <summary>
        /// Fieldtype: BOOL - Length: 1 characters - 
        /// </summary>
        public bool NOTMINPRIJS 
        { 
            get
            {
                return base.FieldGetL("NOTMINPRIJS");
            }
            set
            {
                base.FieldPut("NOTMINPRIJS", value); 
            }
        }
        /// <summary>
        /// Fieldtype: BOOL - Length: 1 characters - 
        /// </summary>
        public bool NOTMINPRS2 
        { 
            get
            {
                return base.FieldGetL("NOTMINPRS2");
            }
            set
            {
                base.FieldPut("NOTMINPRS2", value); 
            }
        }
        /// <summary>
        /// Fieldtype: BOOL - Length: 1 characters - 
        /// </summary>
        public bool MINPRSLOCK 
        { 
            get
            {
                return base.FieldGetL("MINPRSLOCK");
            }
            set
            {
                base.FieldPut("MINPRSLOCK", value); 
            }
        }
        /// <summary>
        /// (niet in export) Fieldtype: BOOL - Length: 1 characters - 
        /// </summary>
        public bool VERTREKMA 
        { 
            get
            {
                return base.FieldGetL("VERTREKMA");
            }
            set
            {
                base.FieldPut("VERTREKMA", value); 
            }
        }
        /// <summary>
        /// (niet in export) Fieldtype: BOOL - Length: 1 characters - 
        /// </summary>
        public bool VERTREKDI 
        { 
            get
            {
                return base.FieldGetL("VERTREKDI");
            }
            set
            {
                base.FieldPut("VERTREKDI", value); 
            }
        }
        /// <summary>
        /// (niet in export) Fieldtype: BOOL - Length: 1 characters - 
        /// </summary>
        public bool VERTREKWO 
        { 
            get
            {
                return base.FieldGetL("VERTREKWO");
            }
            set
            {
                base.FieldPut("VERTREKWO", value); 
            }
        }
        /// <summary>
        /// (niet in export) Fieldtype: BOOL - Length: 1 characters - 
        /// </summary>
        public bool VERTREKDO 
        { 
            get
            {
                return base.FieldGetL("VERTREKDO");
            }
            set
            {
                base.FieldPut("VERTREKDO", value); 
            }
        }
        /// <summary>
        /// (niet in export) Fieldtype: BOOL - Length: 1 characters - 
        /// </summary>
        public bool VERTREKVR 
        { 
            get
            {
                return base.FieldGetL("VERTREKVR");
            }
            set
            {
                base.FieldPut("VERTREKVR", value); 
            }
        }
        /// <summary>
        /// (niet in export) Fieldtype: BOOL - Length: 1 characters - 
        /// </summary>
        public bool VERTREKZA 
        { 
            get
            {
                return base.FieldGetL("VERTREKZA");
            }
            set
            {
                base.FieldPut("VERTREKZA", value); 
            }
        }
        /// <summary>
        /// (niet in export) Fieldtype: BOOL - Length: 1 characters - 
        /// </summary>
        public bool VERTREKZO 
        { 
            get
            {
                return base.FieldGetL("VERTREKZO");
            }
            set
            {
                base.FieldPut("VERTREKZO", value); 
            }
        }
        /// <summary>
        /// (niet in export) Fieldtype: WCBASE - Length: 32 digits - 
        /// </summary>
        public int PTLOCTIJD 
        { 
            get
            {
                return base.FieldGetI("PTLOCTIJD");
            }
            set
            {
                base.FieldPut("PTLOCTIJD", value); 
            }
        }
        /// <summary>
        /// (niet in export) Fieldtype: WHOLENUMBER - Length: 9 characters - 
        /// </summary>
        public int VERTREKMAO 
        { 
            get
            {
                return base.FieldGetI("VERTREKMAO");
            }
            set
            {
                base.FieldPut("VERTREKMAO", value); 
            }
        }
        /// <summary>
        /// (niet in export) Fieldtype: WHOLENUMBER - Length: 9 characters - 
        /// </summary>
        public int VERTREKDIO 
        { 
            get
            {
                return base.FieldGetI("VERTREKDIO");
            }
            set
            {
                base.FieldPut("VERTREKDIO", value); 
            }
        }
        /// <summary>
        /// (niet in export) Fieldtype: WHOLENUMBER - Length: 9 characters - 
        /// </summary>
        public int VERTREKWOO 
        { 
            get
            {
                return base.FieldGetI("VERTREKWOO");
            }
            set
            {
                base.FieldPut("VERTREKWOO", value); 
            }
        }
        /// <summary>
        /// (niet in export) Fieldtype: WHOLENUMBER - Length: 9 characters - 
        /// </summary>
        public int VERTREKDOO 
        { 
            get
            {
                return base.FieldGetI("VERTREKDOO");
            }
            set
            {
                base.FieldPut("VERTREKDOO", value); 
            }
        }
        /// <summary>
        /// (niet in export) Fieldtype: WHOLENUMBER - Length: 9 characters - 
        /// </summary>
        public int VERTREKVRO 
        { 
            get
            {
                return base.FieldGetI("VERTREKVRO");
            }
            set
            {
                base.FieldPut("VERTREKVRO", value); 
            }
        }
        /// <summary>
        /// (niet in export) Fieldtype: WHOLENUMBER - Length: 9 characters - 
        /// </summary>
        public int VERTREKZAO 
        { 
            get
            {
                return base.FieldGetI("VERTREKZAO");
            }
            set
            {
                base.FieldPut("VERTREKZAO", value); 
            }
        }
        /// <summary>
        /// (niet in export) Fieldtype: WHOLENUMBER - Length: 9 characters - 
        /// </summary>
        public int VERTREKZOO 
        { 
            get
            {
                return base.FieldGetI("VERTREKZOO");
            }
            set
            {
                base.FieldPut("VERTREKZOO", value); 
            }
        }
        /// <summary>
        /// Fieldtype: WHOLENUMBER - Length: 9 characters - 
        /// </summary>
        public int KOLLITIJD 
        { 
            get
            {
                return base.FieldGetI("KOLLITIJD");
            }
            set
            {
                base.FieldPut("KOLLITIJD", value); 
            }
        }
        /// <summary>
        /// Fieldtype: LOGICAL - Length: 1 characters - 
        /// </summary>
        public bool DEFVISIBLE 
        { 
            get
            {
                return base.FieldGetL("DEFVISIBLE");
            }
            set
            {
                base.FieldPut("DEFVISIBLE", value); 
            }
        }
        /// <summary>
        /// Fieldtype: LOGICAL - Length: 1 characters - 
        /// </summary>
        public bool PRIJSWIJZ 
        { 
            get
            {
                return base.FieldGetL("PRIJSWIJZ");
            }
            set
            {
                base.FieldPut("PRIJSWIJZ", value); 
            }
        }
        /// <summary>
        /// Fieldtype: LOGICAL - Length: 1 characters - 
        /// </summary>
        public bool NOVRACCESS 
        { 
            get
            {
                return base.FieldGetL("NOVRACCESS");
            }
            set
            {
                base.FieldPut("NOVRACCESS", value); 
            }
        }
        /// <summary>
        /// (niet in export) Fieldtype: NUMBER - Length: 5 characters - Aantal eindtijden
        /// </summary>
        public short EINDDAGEN 
        { 
            get
            {
                return base.FieldGetSI("EINDDAGEN");
            }
            set
            {
                base.FieldPut("EINDDAGEN", (int)value); 
            }
        }
        /// <summary>
        /// Fieldtype: DOUBLE - Length: 18 digits - 
        /// </summary>
        public double OPSLAGBEDR 
        { 
            get
            {
                return base.FieldGetF("OPSLAGBEDR");
            }
            set
            {
                base.FieldPut("OPSLAGBEDR", value); 
            }
        }
        /// <summary>
        /// Fieldtype: LOGICAL - Length: 1 characters - 
        /// </summary>
        public bool PICURLREQ 
        { 
            get
            {
                return base.FieldGetL("PICURLREQ");
            }
            set
            {
                base.FieldPut("PICURLREQ", value); 
            }
        }
        /// <summary>
        /// Fieldtype: LOGICAL - Length: 1 characters - 
        /// </summary>
        public bool ESTDELDAT 
        { 
            get
            {
                return base.FieldGetL("ESTDELDAT");
            }
            set
            {
                base.FieldPut("ESTDELDAT", value); 
            }
        }
        /// <summary>
        /// Fieldtype: STRING - Length: 20 characters - Kopie Ordernummer Klant (of customorder)
        /// </summary>
        public string ORDNUMKOP 
        { 
            get
            {
                return base.FieldGetC("ORDNUMKOP");
            }
            set
            {
                base.FieldPut("ORDNUMKOP", value); 
            }
        }
        /// <summary>
        /// (niet in export) Fieldtype: NUMBER - Length: 5 characters - Sleutel naar WEEKDATA voor gebruik bij dit debiteur. 
        /// </summary>
        public short OPENDAGKEY 
        { 
            get
            {
                return base.FieldGetSI("OPENDAGKEY");
            }
            set
            {
                base.FieldPut("OPENDAGKEY", (int)value); 
            }
        }
        /// <summary>
        /// Fieldtype: BOOL - Length: 1 characters - 
        /// </summary>
        public bool OPENAPP 
        { 
            get
            {
                return base.FieldGetL("OPENAPP");
            }
            set
            {
                base.FieldPut("OPENAPP", value); 
            }
        }
        /// <summary>
        /// Fieldtype: NUMBER - Length: 5 characters - 
        /// </summary>
        public short KWEKGRPCOD 
        { 
            get
            {
                return base.FieldGetSI("KWEKGRPCOD");
            }
            set
            {
                base.FieldPut("KWEKGRPCOD", (int)value); 
            }
        }
        /// <summary>
        /// Fieldtype: LOGICAL - Length: 1 characters - 
        /// </summary>
        public bool MINPRS2LCK 
        { 
            get
            {
                return base.FieldGetL("MINPRS2LCK");
            }
            set
            {
                base.FieldPut("MINPRS2LCK", value); 
            }
        }
        /// <summary>
        /// Fieldtype: LOGICAL - Length: 1 characters - 
        /// </summary>
        public bool USESTOPSLA 
        { 
            get
            {
                return base.FieldGetL("USESTOPSLA");
            }
            set
            {
                base.FieldPut("USESTOPSLA", value); 
            }
        }
        /// <summary>
        /// Fieldtype: LOGICAL - Length: 1 characters - 
        /// </summary>
        public bool WSLANDNL 
        { 
            get
            {
                return base.FieldGetL("WSLANDNL");
            }
            set
            {
                base.FieldPut("WSLANDNL", value); 
            }
        }
        /// <summary>
        /// Fieldtype: LOGICAL - Length: 1 characters - 
        /// </summary>
        public bool NAARTUSVRD 
        { 
            get
            {
                return base.FieldGetL("NAARTUSVRD");
            }
            set
            {
                base.FieldPut("NAARTUSVRD", value); 
            }
        }
        /// <summary>
        /// Fieldtype: LOGICAL - Length: 1 characters - 
        /// </summary>
        public bool USEDEBSTOP 
        { 
            get
            {
                return base.FieldGetL("USEDEBSTOP");
            }
            set
            {
                base.FieldPut("USEDEBSTOP", value); 
            }
        }
        /// <summary>
        /// Fieldtype: LOGICAL - Length: 1 characters - 
        /// </summary>
        public bool POALTIJDPR 
        { 
            get
            {
                return base.FieldGetL("POALTIJDPR");
            }
            set
            {
                base.FieldPut("POALTIJDPR", value); 
            }
        }
        /// <summary>
        /// Fieldtype: STRING - Length: 254 characters - 
        /// </summary>
        public string DEBDBVRD 
        { 
            get
            {
                return base.FieldGetC("DEBDBVRD");
            }
            set
            {
                base.FieldPut("DEBDBVRD", value); 
            }
        }
        /// <summary>
        /// Fieldtype: NUMBER - Length: 5 characters - 
        /// </summary>
        public short VERTROSTKEY 
        { 
            get
            {
                return base.FieldGetSI("VERTROSTKEY");
            }
            set
            {
                base.FieldPut("VERTROSTKEY", (int)value); 
            }
        }
        /// <summary>
        /// Fieldtype: STRING - Length: 20 characters - 
        /// </summary>
        public string KPLBESTCOD 
        { 
            get
            {
                return base.FieldGetC("KPLBESTCOD");
            }
            set
            {
                base.FieldPut("KPLBESTCOD", value); 
            }
        }
        /// <summary>
        /// Fieldtype: LOGICAL - Length: 1 characters - Bij sterktebestelling: mag er op meerdere partijen worden geplaatst?
        /// </summary>
        public bool PARTLOCVND 
        { 
            get
            {
                return base.FieldGetL("PARTLOCVND");
            }
            set
            {
                base.FieldPut("PARTLOCVND", value); 
            }
        }
        /// <summary>
        /// Fieldtype: LOGICAL - Length: 1 characters - 
        /// </summary>
        public bool DBTKMST 
        { 
            get
            {
                return base.FieldGetL("DBTKMST");
            }
            set
            {
                base.FieldPut("DBTKMST", value); 
            }
        }
        /// <summary>
        /// Fieldtype: LOGICAL - Length: 1 characters - 
        /// </summary>
        public bool OUDCREA 
        { 
            get
            {
                return base.FieldGetL("OUDCREA");
            }
            set
            {
                base.FieldPut("OUDCREA", value); 
            }
        }
        /// <summary>
        /// Fieldtype: LOGICAL - Length: 1 characters - 
        /// </summary>
        public bool ALLHELEKOL 
        { 
            get
            {
                return base.FieldGetL("ALLHELEKOL");
            }
            set
            {
                base.FieldPut("ALLHELEKOL", value); 
            }
        }
        /// <summary>
        /// Fieldtype: NUMBER - Length: 5 characters - id in tabel FLNETVEIL
        /// </summary>
        public short FLNETVEIL 
        { 
            get
            {
                return base.FieldGetSI("FLNETVEIL");
            }
            set
            {
                base.FieldPut("FLNETVEIL", (int)value); 
            }
        }
        /// <summary>
        /// Fieldtype: STRING - Length: 15 characters - 
        /// </summary>
        public string CPLAATNR 
        { 
            get
            {
                return base.FieldGetC("CPLAATNR");
            }
            set
            {
                base.FieldPut("CPLAATNR", value); 
            }
        }
        /// <summary>
        /// Fieldtype: STRING - Length: 15 characters - BLW-code kweker (aankooporder aanmaken op netwerkprinter) (BLW code)
        /// </summary>
        public string ZETELNR 
        { 
            get
            {
                return base.FieldGetC("ZETELNR");
            }
            set
            {
                base.FieldPut("ZETELNR", value); 
            }
        }
        /// <summary>
        /// Fieldtype: NUMBER - Length: 5 characters - Maximale kanlengte van de plant (max.)
        /// </summary>
        public short MAXLEN 
        { 
            get
            {
                return base.FieldGetSI("MAXLEN");
            }
            set
            {
                base.FieldPut("MAXLEN", (int)value); 
            }
        }
        /// <summary>
        /// Fieldtype: NUMBER - Length: 5 characters - 
        /// </summary>
        public short ORDDATDAG 
        { 
            get
            {
                return base.FieldGetSI("ORDDATDAG");
            }
            set
            {
                base.FieldPut("ORDDATDAG", (int)value); 
            }
        }
        /// <summary>
        /// Fieldtype: WHOLENUMBER - Length: 9 characters - 
        /// </summary>
        public int INHKOPSL 
        { 
            get
            {
                return base.FieldGetI("INHKOPSL");
            }
            set
            {
                base.FieldPut("INHKOPSL", value); 
            }
        }
        /// <summary>
        /// Fieldtype: WHOLENUMBER - Length: 9 characters - 
        /// </summary>
        public int INHKOPSLST 
        { 
            get
            {
                return base.FieldGetI("INHKOPSLST");
            }
            set
            {
                base.FieldPut("INHKOPSLST", value); 
            }
        }
        /// <summary>
        /// Fieldtype: WHOLENUMBER - Length: 9 characters - 
        /// </summary>
        public int HideOnderwegOpeningsTijdenKey 
        { 
            get
            {
                return base.FieldGetI("HideOnderwegOpeningsTijdenKey");
            }
            set
            {
                base.FieldPut("HideOnderwegOpeningsTijdenKey", value); 
            }
        }
        /// <summary>
        /// Fieldtype: WHOLENUMBER - Length: 9 characters - 
        /// </summary>
        public int HideOnderwegOpeningsTijdenKeyMA 
        { 
            get
            {
                return base.FieldGetI("HideOnderwegOpeningsTijdenKeyMA");
            }
            set
            {
                base.FieldPut("HideOnderwegOpeningsTijdenKeyMA", value); 
            }
        }
        /// <summary>
        /// Fieldtype: WHOLENUMBER - Length: 9 characters - 
        /// </summary>
        public int HideOnderwegOpeningsTijdenKeyDI 
        { 
            get
            {
                return base.FieldGetI("HideOnderwegOpeningsTijdenKeyDI");
            }
            set
            {
                base.FieldPut("HideOnderwegOpeningsTijdenKeyDI", value); 
            }
        }
        /// <summary>
        /// Fieldtype: WHOLENUMBER - Length: 9 characters - 
        /// </summary>
        public int HideOnderwegOpeningsTijdenKeyWO 
        { 
            get
            {
                return base.FieldGetI("HideOnderwegOpeningsTijdenKeyWO");
            }
            set
            {
                base.FieldPut("HideOnderwegOpeningsTijdenKeyWO", value); 
            }
        }
        /// <summary>
        /// Fieldtype: WHOLENUMBER - Length: 9 characters - 
        /// </summary>
        public int HideOnderwegOpeningsTijdenKeyDO 
        { 
            get
            {
                return base.FieldGetI("HideOnderwegOpeningsTijdenKeyDO");
            }
            set
            {
                base.FieldPut("HideOnderwegOpeningsTijdenKeyDO", value); 
            }
        }
        /// <summary>
        /// Fieldtype: WHOLENUMBER - Length: 9 characters - 
        /// </summary>
        public int HideOnderwegOpeningsTijdenKeyVR 
        { 
            get
            {
                return base.FieldGetI("HideOnderwegOpeningsTijdenKeyVR");
            }
            set
            {
                base.FieldPut("HideOnderwegOpeningsTijdenKeyVR", value); 
            }
        }
        /// <summary>
        /// Fieldtype: WHOLENUMBER - Length: 9 characters - 
        /// </summary>
        public int HideOnderwegOpeningsTijdenKeyZA 
        { 
            get
            {
                return base.FieldGetI("HideOnderwegOpeningsTijdenKeyZA");
            }
            set
            {
                base.FieldPut("HideOnderwegOpeningsTijdenKeyZA", value); 
            }
        }
        /// <summary>
        /// Fieldtype: WHOLENUMBER - Length: 9 characters - 
        /// </summary>
        public int HideOnderwegOpeningsTijdenKeyZO 
        { 
            get
            {
                return base.FieldGetI("HideOnderwegOpeningsTijdenKeyZO");
            }
            set
            {
                base.FieldPut("HideOnderwegOpeningsTijdenKeyZO", value); 
            }
        }
        /// <summary>
        /// Fieldtype: LOGICAL - Length: 1 characters - 
        /// </summary>
        public bool TransportKostenBlokkeren 
        { 
            get
            {
                return base.FieldGetL("TransportKostenBlokkeren");
            }
            set
            {
                base.FieldPut("TransportKostenBlokkeren", value); 
            }
        }
        /// <summary>
        /// Fieldtype: STRING - Length: 10 characters - 
        /// </summary>
        public string ExterneValutaCode 
        { 
            get
            {
                return base.FieldGetC("ExterneValutaCode");
            }
            set
            {
                base.FieldPut("ExterneValutaCode", value); 
            }
        }
        /// <summary>
        /// Fieldtype: LOGICAL - Length: 1 characters - 
        /// </summary>
        public bool VraagIsHerverdeling 
        { 
            get
            {
                return base.FieldGetL("VraagIsHerverdeling");
            }
            set
            {
                base.FieldPut("VraagIsHerverdeling", value); 
            }
        }
        /// <summary>
        /// Fieldtype: LOGICAL - Length: 1 characters - 
        /// </summary>
        public bool KwekerFactuurAanmaken 
        { 
            get
            {
                return base.FieldGetL("KwekerFactuurAanmaken");
            }
            set
            {
                base.FieldPut("KwekerFactuurAanmaken", value); 
            }
        }
        /// <summary>
        /// Fieldtype: LOGICAL - Length: 1 characters - 
        /// </summary>
        public bool AlleenGekeurdePartijenTonen 
        { 
            get
            {
                return base.FieldGetL("AlleenGekeurdePartijenTonen");
            }
            set
            {
                base.FieldPut("AlleenGekeurdePartijenTonen", value); 
            }
        }
        /// <summary>
        /// Fieldtype: LOGICAL - Length: 1 characters - 
        /// </summary>
        public bool HanteerVerwerkingsKosten 
        { 
            get
            {
                return base.FieldGetL("HanteerVerwerkingsKosten");
            }
            set
            {
                base.FieldPut("HanteerVerwerkingsKosten", value); 
            }
        }
        /// <summary>
        /// Fieldtype: WHOLENUMBER - Length: 9 characters - wsarrow van EmptyArrow
        /// </summary>
        public int HideMinimumKolliGroterDan 
        { 
            get
            {
                return base.FieldGetI("HideMinimumKolliGroterDan");
            }
            set
            {
                base.FieldPut("HideMinimumKolliGroterDan", value); 
            }
        }
        /// <summary>
        /// Fieldtype: LOGICAL - Length: 1 characters - wsarrow van EmptyArrow
        /// </summary>
        public bool PartijDebInstellingenOvernemen 
        { 
            get
            {
                return base.FieldGetL("PartijDebInstellingenOvernemen");
            }
            set
            {
                base.FieldPut("PartijDebInstellingenOvernemen", value); 
            }
        }
        /// <summary>
        /// Fieldtype: NUMBER - Length: 5 characters - wsarrow van EmptyArrow
        /// </summary>
        public short BesDagKey 
        { 
            get
            {
                return base.FieldGetSI("BesDagKey");
            }
            set
            {
                base.FieldPut("BesDagKey", (int)value); 
            }
        }
        /// <summary>
        /// Fieldtype: NUMBER - Length: 5 characters - wsarrow van EmptyArrow
        /// </summary>
        public short StandaardVerkoopeenheid 
        { 
            get
            {
                return base.FieldGetSI("StandaardVerkoopeenheid");
            }
            set
            {
                base.FieldPut("StandaardVerkoopeenheid", (int)value); 
            }
        }
        /// <summary>
        /// Fieldtype: WHOLENUMBER - Length: 9 characters - wsarrow van EmptyArrow
        /// </summary>
        public int StaffelTypeOpslagKey 
        { 
            get
            {
                return base.FieldGetI("StaffelTypeOpslagKey");
            }
            set
            {
                base.FieldPut("StaffelTypeOpslagKey", value); 
            }
        }
        /// <summary>
        /// Fieldtype: STRING - Length: 3 characters - wsarrow van EmptyArrow
        /// </summary>
        public string DefaultAfdeling 
        { 
            get
            {
                return base.FieldGetC("DefaultAfdeling");
            }
            set
            {
                base.FieldPut("DefaultAfdeling", value); 
            }
        }
        /// <summary>
        /// Fieldtype: WHOLENUMBER - Length: 9 characters - wsarrow van EmptyArrow
        /// </summary>
        public int BasisPrijsTypeOverride 
        { 
            get
            {
                return base.FieldGetI("BasisPrijsTypeOverride");
            }
            set
            {
                base.FieldPut("BasisPrijsTypeOverride", value); 
            }
        }
        /// <summary>
        /// Fieldtype: WHOLENUMBER - Length: 9 characters - wsarrow van EmptyArrow
        /// </summary>
        public int PriceModificationCategory 
        { 
            get
            {
                return base.FieldGetI("PriceModificationCategory");
            }
            set
            {
                base.FieldPut("PriceModificationCategory", value); 
            }
        }
        /// <summary>
        /// Fieldtype: STRING - Length: 10 characters - wsarrow van EmptyArrow
        /// </summary>
        public string TransporteurCode 
        { 
            get
            {
                return base.FieldGetC("TransporteurCode");
            }
            set
            {
                base.FieldPut("TransporteurCode", value); 
            }
        }
        /// <summary>
        /// Fieldtype: STRING - Length: 16 characters - wsarrow van EmptyArrow
        /// </summary>
        public string StandaardLadingdrager 
        { 
            get
            {
                return base.FieldGetC("StandaardLadingdrager");
            }
            set
            {
                base.FieldPut("StandaardLadingdrager", value); 
            }
        }
        /// <summary>
        /// Fieldtype: DOUBLE - Length: 18 digits - wsarrow van EmptyArrow
        /// </summary>
        public double VolumeDragerOpslag 
        { 
            get
            {
                return base.FieldGetF("VolumeDragerOpslag");
            }
            set
            {
                base.FieldPut("VolumeDragerOpslag", value); 
            }
        }
        /// <summary>
        /// Fieldtype: WHOLENUMBER - Length: 9 characters - wsarrow van EmptyArrow
        /// </summary>
        public int DoorschuifCorrectieDagen 
        { 
            get
            {
                return base.FieldGetI("DoorschuifCorrectieDagen");
            }
            set
            {
                base.FieldPut("DoorschuifCorrectieDagen", value); 
            }
        }
        /// <summary>
        /// Fieldtype: LOGICAL - Length: 1 characters - wsarrow van EmptyArrow
        /// </summary>
        public bool AlleenPartijenTonenMetScancode 
        { 
            get
            {
                return base.FieldGetL("AlleenPartijenTonenMetScancode");
            }
            set
            {
                base.FieldPut("AlleenPartijenTonenMetScancode", value); 
            }
        }
        /// <summary>
        /// Fieldtype: NUMBER - Length: 5 characters - wsarrow van EmptyArrow
        /// </summary>
        public short DoorboekenVeIsInhBosOption 
        { 
            get
            {
                return base.FieldGetSI("DoorboekenVeIsInhBosOption");
            }
            set
            {
                base.FieldPut("DoorboekenVeIsInhBosOption", (int)value); 
            }
        }
        /// <summary>
        /// Fieldtype: NUMBER - Length: 5 characters - wsarrow van EmptyArrow
        /// </summary>
        public short PrijsOvernameKwekerFactuur 
        { 
            get
            {
                return base.FieldGetSI("PrijsOvernameKwekerFactuur");
            }
            set
            {
                base.FieldPut("PrijsOvernameKwekerFactuur", (int)value); 
            }
        }
        /// <summary>
        /// Fieldtype: LOGICAL - Length: 1 characters - wsarrow van EmptyArrow
        /// </summary>
        public bool UitsluitenVoorCommissieFacturen 
        { 
            get
            {
                return base.FieldGetL("UitsluitenVoorCommissieFacturen");
            }
            set
            {
                base.FieldPut("UitsluitenVoorCommissieFacturen", value); 
            }
        }
        /// <summary>
        /// Fieldtype: LOGICAL - Length: 1 characters - wsarrow van EmptyArrow
        /// </summary>
        public bool AlwaysAllowTeleSales 
        { 
            get
            {
                return base.FieldGetL("AlwaysAllowTeleSales");
            }
            set
            {
                base.FieldPut("AlwaysAllowTeleSales", value); 
            }
        }
        /// <summary>
        /// Fieldtype: LOGICAL - Length: 1 characters - wsarrow van EmptyArrow
        /// </summary>
        public bool CheckEndDate 
        { 
            get
            {
                return base.FieldGetL("CheckEndDate");
            }
            set
            {
                base.FieldPut("CheckEndDate", value); 
            }
        }
        /// <summary>
        /// (niet in export) Fieldtype: LOGICAL - Length: 1 characters - wsarrow van EmptyArrow
        /// </summary>
        public bool DivisionWithHandlingAllowFutureCarryingOut 
        { 
            get
            {
                return base.FieldGetL("DivisionWithHandlingAllowFutureCarryingOut");
            }
            set
            {
                base.FieldPut("DivisionWithHandlingAllowFutureCarryingOut", value); 
            }
        }
        /// <summary>
        /// Fieldtype: LOGICAL - Length: 1 characters - wsarrow van EmptyArrow
        /// </summary>
        public bool DoorboekenSamenvoegenOpVPartijNr 
        { 
            get
            {
                return base.FieldGetL("DoorboekenSamenvoegenOpVPartijNr");
            }
            set
            {
                base.FieldPut("DoorboekenSamenvoegenOpVPartijNr", value); 
            }
        }
        /// <summary>
        /// Fieldtype: LOGICAL - Length: 1 characters - wsarrow van EmptyArrow
        /// </summary>
        public bool UitsluitenVoorFacturerenAan 
        { 
            get
            {
                return base.FieldGetL("UitsluitenVoorFacturerenAan");
            }
            set
            {
                base.FieldPut("UitsluitenVoorFacturerenAan", value); 
            }
        }
        /// <summary>
        /// Fieldtype: WHOLENUMBER - Length: 9 characters - wsarrow van Ysbp101SalesFormWsarrow
        /// </summary>
        public int InhoudKolliOpslagCentHoofdklant 
        { 
            get
            {
                return base.FieldGetI("InhoudKolliOpslagCentHoofdklant");
            }
            set
            {
                base.FieldPut("InhoudKolliOpslagCentHoofdklant", value); 
            }
        }
        /// <summary>
        /// Fieldtype: WHOLENUMBER - Length: 9 characters - wsarrow van Ysbp101SalesFormWsarrow
        /// </summary>
        public int SuggestiePrijsStaffelId 
        { 
            get
            {
                return base.FieldGetI("SuggestiePrijsStaffelId");
            }
            set
            {
                base.FieldPut("SuggestiePrijsStaffelId", value); 
            }
        }
        /// <summary>
        /// Fieldtype: LOGICAL - Length: 1 characters - wsarrow van Ysbp101SalesFormWsarrow
        /// </summary>
        public bool VolumedragerOpslagVolumeHanteren 
        { 
            get
            {
                return base.FieldGetL("VolumedragerOpslagVolumeHanteren");
            }
            set
            {
                base.FieldPut("VolumedragerOpslagVolumeHanteren", value); 
            }
        }
        /// <summary>
        /// Fieldtype: LOGICAL - Length: 1 characters - wsarrow van Ysbp101SalesFormWsarrow
        /// </summary>
        public bool PrijsOpslagXCodeToepassen 
        { 
            get
            {
                return base.FieldGetL("PrijsOpslagXCodeToepassen");
            }
            set
            {
                base.FieldPut("PrijsOpslagXCodeToepassen", value); 
            }
        }
        /// <summary>
        /// Fieldtype: WHOLENUMBER - Length: 9 characters - wsarrow van Ysbp101SalesFormWsarrow
        /// </summary>
        public int DoorboekenSamenVoegenOpVPartijNrOption 
        { 
            get
            {
                return base.FieldGetI("DoorboekenSamenVoegenOpVPartijNrOption");
            }
            set
            {
                base.FieldPut("DoorboekenSamenVoegenOpVPartijNrOption", value); 
            }
        }
        /// <summary>
        /// Fieldtype: WHOLENUMBER - Length: 9 characters - wsarrow van Ysbp101SalesFormWsarrow
        /// </summary>
        public int DoorboekenPricedStatusOption 
        { 
            get
            {
                return base.FieldGetI("DoorboekenPricedStatusOption");
            }
            set
            {
                base.FieldPut("DoorboekenPricedStatusOption", value); 
            }
        }
        /// <summary>
        /// Fieldtype: LOGICAL - Length: 1 characters - wsarrow van Ysbp101SalesFormWsarrow
        /// </summary>
        public bool MagGeenRestantKopen 
        { 
            get
            {
                return base.FieldGetL("MagGeenRestantKopen");
            }
            set
            {
                base.FieldPut("MagGeenRestantKopen", value); 
            }
        }
        /// <summary>
        /// Fieldtype: LOGICAL - Length: 1 characters - wsarrow van Ysbp101SalesFormWsarrow
        /// </summary>
        public bool WebserviceWebdelivDatum1Op1Sturen 
        { 
            get
            {
                return base.FieldGetL("WebserviceWebdelivDatum1Op1Sturen");
            }
            set
            {
                base.FieldPut("WebserviceWebdelivDatum1Op1Sturen", value); 
            }
        }
        /// <summary>
        /// Fieldtype: LOGICAL - Length: 1 characters - wsarrow van Ysbp101SalesFormWsarrow
        /// </summary>
        public bool ETrade07DeliveryDateDoorgeven 
        { 
            get
            {
                return base.FieldGetL("ETrade07DeliveryDateDoorgeven");
            }
            set
            {
                base.FieldPut("ETrade07DeliveryDateDoorgeven", value); 
            }
        }
        /// <summary>
        /// Fieldtype: WHOLENUMBER - Length: 9 characters - wsarrow van Ysbp101SalesFormWsarrow
        /// </summary>
        public int DeliveryDays 
        { 
            get
            {
                return base.FieldGetI("DeliveryDays");
            }
            set
            {
                base.FieldPut("DeliveryDays", value); 
            }
        }
        /// <summary>
        /// Fieldtype: LOGICAL - Length: 1 characters - wsarrow van Ysbp101SalesFormWsarrow
        /// </summary>
        public bool DeliveryDaysOverridden 
        { 
            get
            {
                return base.FieldGetL("DeliveryDaysOverridden");
            }
            set
            {
                base.FieldPut("DeliveryDaysOverridden", value); 
            }
        }
        /// <summary>
        /// Fieldtype: DOUBLE - Length: 18 digits - wsarrow van Ysbp101SalesFormWsarrow
        /// </summary>
        public double MaximalePrijsVerlagingPercentage 
        { 
            get
            {
                return base.FieldGetF("MaximalePrijsVerlagingPercentage");
            }
            set
            {
                base.FieldPut("MaximalePrijsVerlagingPercentage", value); 
            }
        }
        /// <summary>
        /// (niet in export) Fieldtype: LOGICAL - Length: 1 characters - wsarrow van Ysbp101SalesFormWsarrow
        /// </summary>
        public bool NotYetReceivedParcelsSoldPerColli 
        { 
            get
            {
                return base.FieldGetL("NotYetReceivedParcelsSoldPerColli");
            }
            set
            {
                base.FieldPut("NotYetReceivedParcelsSoldPerColli", value); 
            }
        }
        /// <summary>
        /// Use to set the order "debnr.voorcod", terminate when SetOrder<> 0 or when NotFound or EOF
        /// </summary>
        /// <returns></returns>
        public bool SetOrderFast_DEBNR() 
        {
            // The order name is passed as a plain string, so it must match an index name known to
            // the table exactly; a typo only shows up at run time.
            return base.SetOrderFast("DEBNR");
        }
        /// <summary>
        /// Use to set the order "voorcod.debnr", terminate when SetOrder<> 0 or when NotFound or EOF
        /// </summary>
        /// <returns></returns>
        public bool SetOrderFast_VOORCOD() 
        {
            return base.SetOrderFast("VOORCOD");
        }
        /// <summary>
        /// Use Seek to search-for certain data.
        /// </summary>
        /// <param name="debnr"></param>
        /// <param name="voorcod"></param>
        /// <returns>In case Seek  is used to locate the right record something is wrong in your code. Testing for Eof will not work. Test for not found to determine succes or failure.</returns>
        public bool Seek_DEBNR(Pelvirel.Data.Common.SeekString debnr, Pelvirel.Data.Common.SeekString? voorcod = null) 
        {
            // Seek runs against whatever order is current, so the DEBNR order has to be set first
            // or the values would be matched against the wrong index. The bool from
            // SetOrderFast_DEBNR is not checked here.
            SetOrderFast_DEBNR();
            // The field names come from nameof, so they are the lowercase parameter names "debnr"
            // and "voorcod". Renaming either parameter changes the field name handed to the seek.
            // When voorcod is omitted it is passed on as null.
            return base.SeekIgnoreNullValues(
                  nameof(debnr),
                  debnr,
                  nameof(voorcod),
                  voorcod
                );
        }
        /// <summary>
        /// Use Seek to search-for certain data.
        /// </summary>
        /// <param name="voorcod"></param>
        /// <param name="debnr"></param>
        /// <returns>In case Seek  is used to locate the right record something is wrong in your code. Testing for Eof will not work. Test for not found to determine succes or failure.</returns>
        public bool Seek_VOORCOD(Pelvirel.Data.Common.SeekString voorcod, Pelvirel.Data.Common.SeekString? debnr = null)
        {
            // The VOORCOD order must be current before seeking, for the same reason as in
            // Seek_DEBNR. The return value of the order call is not checked here either.
            SetOrderFast_VOORCOD();
            // The key order here is voorcod then debnr, the reverse of Seek_DEBNR, and matches the
            // "voorcod.debnr" order set just above. Passing the values the other way round would
            // compare each one with the wrong key part.
            return base.SeekIgnoreNullValues(
                  nameof(voorcod),
                  voorcod,
                  nameof(debnr),
                  debnr
                );
        }
    }
}
