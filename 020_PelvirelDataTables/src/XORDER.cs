using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// A strongly typed wrapper for table XORDER.
    /// </summary>
    public class XORDER : Pelvirel.Data.Common.DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Passing null leaves the wrapper with no table behind it. SetDecorated must supply one
        /// before any field or seek is used.
        /// </summary>
        public XORDER() : base(null)
        {
        }

        /// <summary>
        /// The given table becomes the one that every field read, write and seek goes through.
        /// </summary>
        public XORDER(Pelvirel.DbTable decorated) : base(decorated)
        {
        }

        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            // This replaces the wrapped table, so one wrapper instance can be pointed at another
            // table after it is built.
            Set(decorated);
        }

        /// <summary>
        /// Represents the strongly named DataRow class KASSA_ID.
        /// </summary>
        public string KASSA_ID
        {
            set
            {
                FieldPut("KASSA_ID", value);
            }
            get
            {
                return FieldGetC("KASSA_ID");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class DEBNR.
        /// </summary>
        public string DEBNR
        {
            set
            {
                FieldPut("DEBNR", value);
            }
            get
            {
                return FieldGetC("DEBNR");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class AFDELING.
        /// </summary>
        public string AFDELING
        {
            set
            {
                FieldPut("AFDELING", value);
            }
            get
            {
                return FieldGetC("AFDELING");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class FACTNR.
        /// </summary>
        public string FACTNR
        {
            set
            {
                FieldPut("FACTNR", value);
            }
            get
            {
                return FieldGetC("FACTNR");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class PAKLIJST.
        /// </summary>
        public bool PAKLIJST
        {
            set
            {
                FieldPut("PAKLIJST", value);
            }
            get
            {
                // Logical fields read through FieldGetL.
                return FieldGetL("PAKLIJST");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class VOLGNR.
        /// </summary>
        public Int16 VOLGNR
        {
            set
            {
                // The Int16 is widened to int for FieldPut; the getter reads it back through
                // FieldGetSI. Widening cannot lose bits, so 300 is stored and read as 300.
                FieldPut("VOLGNR", (int)value);
            }
            get
            {
                // This is read as a small integer to match the Int16 property type.
                return FieldGetSI("VOLGNR");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class EXARTNR.
        /// </summary>
        public string EXARTNR
        {
            set
            {
                FieldPut("EXARTNR", value);
            }
            get
            {
                return FieldGetC("EXARTNR");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class BOEKPARTNR.
        /// </summary>
        public Int64 BOEKPARTNR
        {
            set
            {
                FieldPut("BOEKPARTNR", value);
            }
            get
            {
                // Int64 fields read through FieldGetLI, and the setter passes the long unchanged.
                return FieldGetLI("BOEKPARTNR");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class BESTPARTNR.
        /// </summary>
        public Int64 BESTPARTNR
        {
            set
            {
                FieldPut("BESTPARTNR", value);
            }
            get
            {
                return FieldGetLI("BESTPARTNR");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class CTRLBPARTNR.
        /// </summary>
        public double CTRLBPARTNR
        {
            set
            {
                // The field is held and read as a double (FieldGetF), not as an Int64 like the
                // other lot numbers.
                FieldPut("CTRLBPARTNR", value);
            }
            get
            {
                return FieldGetF("CTRLBPARTNR");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class ARTNR.
        /// </summary>
        public string ARTNR
        {
            set
            {
                FieldPut("ARTNR", value);
            }
            get
            {
                return FieldGetC("ARTNR");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class EXPARTIJNR.
        /// </summary>
        public Int64 EXPARTIJNR
        {
            set
            {
                FieldPut("EXPARTIJNR", value);
            }
            get
            {
                return FieldGetLI("EXPARTIJNR");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class LPARTIJNR.
        /// </summary>
        public Int64 LPARTIJNR
        {
            set
            {
                FieldPut("LPARTIJNR", value);
            }
            get
            {
                return FieldGetLI("LPARTIJNR");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class PARTIJNR.
        /// </summary>
        public Int64 PARTIJNR
        {
            set
            {
                FieldPut("PARTIJNR", value);
            }
            get
            {
                return FieldGetLI("PARTIJNR");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class VPARTIJNR.
        /// </summary>
        public Int64 VPARTIJNR
        {
            set
            {
                FieldPut("VPARTIJNR", value);
            }
            get
            {
                return FieldGetLI("VPARTIJNR");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class PARTIJDAT.
        /// </summary>
        public DateTime PARTIJDAT
        {
            set
            {
                FieldPut("PARTIJDAT", value);
            }
            get
            {
                // The value is read as a date (FieldGetD).
                return FieldGetD("PARTIJDAT");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class ORDDAT.
        /// </summary>
        public DateTime ORDDAT
        {
            set
            {
                FieldPut("ORDDAT", value);
            }
            get
            {
                return FieldGetD("ORDDAT");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class ORDTIME.
        /// </summary>
        public string ORDTIME
        {
            set
            {
                FieldPut("ORDTIME", value);
            }
            get
            {
                return FieldGetC("ORDTIME");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class PAKTIME.
        /// </summary>
        public string PAKTIME
        {
            set
            {
                FieldPut("PAKTIME", value);
            }
            get
            {
                return FieldGetC("PAKTIME");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class ORGPRIJS.
        /// </summary>
        public double ORGPRIJS
        {
            set
            {
                FieldPut("ORGPRIJS", value);
            }
            get
            {
                // Double fields read through FieldGetF.
                return FieldGetF("ORGPRIJS");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class VERKOOP.
        /// </summary>
        public double VERKOOP
        {
            set
            {
                FieldPut("VERKOOP", value);
            }
            get
            {
                return FieldGetF("VERKOOP");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class INKOOP.
        /// </summary>
        public double INKOOP
        {
            set
            {
                FieldPut("INKOOP", value);
            }
            get
            {
                return FieldGetF("INKOOP");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class TOTKOLLI.
        /// </summary>
        public int TOTKOLLI
        {
            set
            {
                FieldPut("TOTKOLLI", value);
            }
            get
            {
                // Int32 fields read through FieldGetI.
                return FieldGetI("TOTKOLLI");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class INHKOLLI.
        /// </summary>
        public int INHKOLLI
        {
            set
            {
                FieldPut("INHKOLLI", value);
            }
            get
            {
                return FieldGetI("INHKOLLI");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class LEVTOTAAL.
        /// </summary>
        public int LEVTOTAAL
        {
            set
            {
                FieldPut("LEVTOTAAL", value);
            }
            get
            {
                return FieldGetI("LEVTOTAAL");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class CREDIT.
        /// </summary>
        public string CREDIT
        {
            set
            {
                FieldPut("CREDIT", value);
            }
            get
            {
                return FieldGetC("CREDIT");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class FUSTAANTAL.
        /// </summary>
        public int FUSTAANTAL
        {
            set
            {
                FieldPut("FUSTAANTAL", value);
            }
            get
            {
                return FieldGetI("FUSTAANTAL");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class CELCOD.
        /// </summary>
        public string CELCOD
        {
            set
            {
                FieldPut("CELCOD", value);
            }
            get
            {
                return FieldGetC("CELCOD");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class FUSTCOD.
        /// </summary>
        public string FUSTCOD
        {
            set
            {
                FieldPut("FUSTCOD", value);
            }
            get
            {
                return FieldGetC("FUSTCOD");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class VERKCOD.
        /// </summary>
        public string VERKCOD
        {
            set
            {
                FieldPut("VERKCOD", value);
            }
            get
            {
                return FieldGetC("VERKCOD");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class ARTTXT.
        /// </summary>
        public string ARTTXT
        {
            set
            {
                FieldPut("ARTTXT", value);
            }
            get
            {
                return FieldGetC("ARTTXT");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class BOXCOD.
        /// </summary>
        public string BOXCOD
        {
            set
            {
                FieldPut("BOXCOD", value);
            }
            get
            {
                return FieldGetC("BOXCOD");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class VERDEELD.
        /// </summary>
        public int VERDEELD
        {
            set
            {
                FieldPut("VERDEELD", value);
            }
            get
            {
                return FieldGetI("VERDEELD");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class SCANED.
        /// </summary>
        public int SCANED
        {
            set
            {
                FieldPut("SCANED", value);
            }
            get
            {
                return FieldGetI("SCANED");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class BARCODE.
        /// </summary>
        public Int64 BARCODE
        {
            set
            {
                FieldPut("BARCODE", value);
            }
            get
            {
                return FieldGetLI("BARCODE");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class SUBDEB.
        /// </summary>
        public string SUBDEB
        {
            set
            {
                FieldPut("SUBDEB", value);
            }
            get
            {
                return FieldGetC("SUBDEB");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class AANBIED.
        /// </summary>
        public string AANBIED
        {
            set
            {
                FieldPut("AANBIED", value);
            }
            get
            {
                return FieldGetC("AANBIED");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class OPMERKING.
        /// </summary>
        public string OPMERKING
        {
            set
            {
                FieldPut("OPMERKING", value);
            }
            get
            {
                // Memo fields read through FieldGetMemo, not FieldGetC, while writes use the same
                // FieldPut as plain strings.
                return FieldGetMemo("OPMERKING");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class VE.
        /// </summary>
        public Int16 VE
        {
            set
            {
                // The Int16 is widened to int before it is stored, as with the other Int16 fields.
                FieldPut("VE", (int)value);
            }
            get
            {
                return FieldGetSI("VE");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class INET.
        /// </summary>
        public bool INET
        {
            set
            {
                FieldPut("INET", value);
            }
            get
            {
                return FieldGetL("INET");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class PCKLOCATIE.
        /// </summary>
        public string PCKLOCATIE
        {
            set
            {
                FieldPut("PCKLOCATIE", value);
            }
            get
            {
                return FieldGetC("PCKLOCATIE");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class LOCATIE.
        /// </summary>
        public string LOCATIE
        {
            set
            {
                FieldPut("LOCATIE", value);
            }
            get
            {
                return FieldGetC("LOCATIE");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class KLANTPRIJS.
        /// </summary>
        public double KLANTPRIJS
        {
            set
            {
                FieldPut("KLANTPRIJS", value);
            }
            get
            {
                return FieldGetF("KLANTPRIJS");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class BESTORDNR.
        /// </summary>
        public string BESTORDNR
        {
            set
            {
                FieldPut("BESTORDNR", value);
            }
            get
            {
                return FieldGetC("BESTORDNR");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class ORDNR.
        /// </summary>
        public string ORDNR
        {
            set
            {
                FieldPut("ORDNR", value);
            }
            get
            {
                return FieldGetC("ORDNR");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class EXPICKTIJD.
        /// </summary>
        public string EXPICKTIJD
        {
            set
            {
                FieldPut("EXPICKTIJD", value);
            }
            get
            {
                return FieldGetC("EXPICKTIJD");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class PICKTIJD.
        /// </summary>
        public DateTime PICKTIJD
        {
            set
            {
                FieldPut("PICKTIJD", value);
            }
            get
            {
                // The value is read as a timestamp (FieldGetTS), while ORDDAT and similar fields
                // read as dates through FieldGetD.
                return FieldGetTS("PICKTIJD");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class PAKLIJSTID.
        /// </summary>
        public Int64 PAKLIJSTID
        {
            set
            {
                FieldPut("PAKLIJSTID", value);
            }
            get
            {
                return FieldGetLI("PAKLIJSTID");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class AFGELEVERD.
        /// </summary>
        public int AFGELEVERD
        {
            set
            {
                FieldPut("AFGELEVERD", value);
            }
            get
            {
                return FieldGetI("AFGELEVERD");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class HERBARCODE.
        /// </summary>
        public Int64 HERBARCODE
        {
            set
            {
                FieldPut("HERBARCODE", value);
            }
            get
            {
                return FieldGetLI("HERBARCODE");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class PICKER.
        /// </summary>
        public string PICKER
        {
            set
            {
                FieldPut("PICKER", value);
            }
            get
            {
                return FieldGetC("PICKER");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class PICKVOLGORDE.
        /// </summary>
        public Int16 PICKVOLGORDE
        {
            set
            {
                // The Int16 is widened to int on write. The pick order reads back through
                // FieldGetSI.
                FieldPut("PICKVOLGORDE", (int)value);
            }
            get
            {
                return FieldGetSI("PICKVOLGORDE");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class EXBARCODE.
        /// </summary>
        public Int64 EXBARCODE
        {
            set
            {
                FieldPut("EXBARCODE", value);
            }
            get
            {
                return FieldGetLI("EXBARCODE");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class INVISIBLE.
        /// </summary>
        public bool INVISIBLE
        {
            set
            {
                FieldPut("INVISIBLE", value);
            }
            get
            {
                return FieldGetL("INVISIBLE");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class HANDLING.
        /// </summary>
        public string HANDLING
        {
            set
            {
                FieldPut("HANDLING", value);
            }
            get
            {
                return FieldGetC("HANDLING");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class VERDTYPE.
        /// </summary>
        public int VERDTYPE
        {
            set
            {
                FieldPut("VERDTYPE", value);
            }
            get
            {
                return FieldGetI("VERDTYPE");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class VASTHOUDEN.
        /// </summary>
        public bool VASTHOUDEN
        {
            set
            {
                FieldPut("VASTHOUDEN", value);
            }
            get
            {
                return FieldGetL("VASTHOUDEN");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class LEVCOD.
        /// </summary>
        public string LEVCOD
        {
            set
            {
                FieldPut("LEVCOD", value);
            }
            get
            {
                return FieldGetC("LEVCOD");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class LEVERDAT.
        /// </summary>
        public DateTime LEVERDAT
        {
            set
            {
                FieldPut("LEVERDAT", value);
            }
            get
            {
                return FieldGetD("LEVERDAT");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class CREATIE.
        /// </summary>
        public DateTime CREATIE
        {
            set
            {
                FieldPut("CREATIE", value);
            }
            get
            {
                // CREATIE is a timestamp and is used as the last key in the XORDER, HISTWW2 and
                // LEVMAIL seeks.
                return FieldGetTS("CREATIE");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class BRENGDAT.
        /// </summary>
        public DateTime BRENGDAT
        {
            set
            {
                FieldPut("BRENGDAT", value);
            }
            get
            {
                return FieldGetD("BRENGDAT");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class DETAILOPM.
        /// </summary>
        public string DETAILOPM
        {
            set
            {
                FieldPut("DETAILOPM", value);
            }
            get
            {
                return FieldGetC("DETAILOPM");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class DEBIDENT.
        /// </summary>
        public string DEBIDENT
        {
            set
            {
                FieldPut("DEBIDENT", value);
            }
            get
            {
                return FieldGetC("DEBIDENT");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class KWEKCOD.
        /// </summary>
        public string KWEKCOD
        {
            set
            {
                FieldPut("KWEKCOD", value);
            }
            get
            {
                return FieldGetC("KWEKCOD");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class KWALCOD.
        /// </summary>
        public string KWALCOD
        {
            set
            {
                FieldPut("KWALCOD", value);
            }
            get
            {
                return FieldGetC("KWALCOD");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class S1.
        /// </summary>
        public Int16 S1
        {
            set
            {
                // S1 through S7 and SCODE1 through SCODE7 all store an Int16 widened to int.
                FieldPut("S1", (int)value);
            }
            get
            {
                return FieldGetSI("S1");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class S2.
        /// </summary>
        public Int16 S2
        {
            set
            {
                FieldPut("S2", (int)value);
            }
            get
            {
                return FieldGetSI("S2");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class S3.
        /// </summary>
        public Int16 S3
        {
            set
            {
                FieldPut("S3", (int)value);
            }
            get
            {
                return FieldGetSI("S3");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class S4.
        /// </summary>
        public Int16 S4
        {
            set
            {
                FieldPut("S4", (int)value);
            }
            get
            {
                return FieldGetSI("S4");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class S5.
        /// </summary>
        public Int16 S5
        {
            set
            {
                FieldPut("S5", (int)value);
            }
            get
            {
                return FieldGetSI("S5");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class S6.
        /// </summary>
        public Int16 S6
        {
            set
            {
                FieldPut("S6", (int)value);
            }
            get
            {
                return FieldGetSI("S6");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class S7.
        /// </summary>
        public Int16 S7
        {
            set
            {
                FieldPut("S7", (int)value);
            }
            get
            {
                return FieldGetSI("S7");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class SCODE1.
        /// </summary>
        public Int16 SCODE1
        {
            set
            {
                FieldPut("SCODE1", (int)value);
            }
            get
            {
                return FieldGetSI("SCODE1");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class SCODE2.
        /// </summary>
        public Int16 SCODE2
        {
            set
            {
                FieldPut("SCODE2", (int)value);
            }
            get
            {
                return FieldGetSI("SCODE2");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class SCODE3.
        /// </summary>
        public Int16 SCODE3
        {
            set
            {
                FieldPut("SCODE3", (int)value);
            }
            get
            {
                return FieldGetSI("SCODE3");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class SCODE4.
        /// </summary>
        public Int16 SCODE4
        {
            set
            {
                FieldPut("SCODE4", (int)value);
            }
            get
            {
                return FieldGetSI("SCODE4");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class SCODE5.
        /// </summary>
        public Int16 SCODE5
        {
            set
            {
                FieldPut("SCODE5", (int)value);
            }
            get
            {
                return FieldGetSI("SCODE5");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class SCODE6.
        /// </summary>
        public Int16 SCODE6
        {
            set
            {
                FieldPut("SCODE6", (int)value);
            }
            get
            {
                return FieldGetSI("SCODE6");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class SCODE7.
        /// </summary>
        public Int16 SCODE7
        {
            set
            {
                FieldPut("SCODE7", (int)value);
            }
            get
            {
                return FieldGetSI("SCODE7");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class ARTLEN.
        /// </summary>
        public int ARTLEN
        {
            set
            {
                FieldPut("ARTLEN", value);
            }
            get
            {
                return FieldGetI("ARTLEN");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class GEWICHT.
        /// </summary>
        public int GEWICHT
        {
            set
            {
                FieldPut("GEWICHT", value);
            }
            get
            {
                return FieldGetI("GEWICHT");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class POTMAAT.
        /// </summary>
        public int POTMAAT
        {
            set
            {
                FieldPut("POTMAAT", value);
            }
            get
            {
                return FieldGetI("POTMAAT");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class SCANCODE.
        /// </summary>
        public string SCANCODE
        {
            set
            {
                FieldPut("SCANCODE", value);
            }
            get
            {
                return FieldGetC("SCANCODE");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class KLEUR.
        /// </summary>
        public int KLEUR
        {
            set
            {
                FieldPut("KLEUR", value);
            }
            get
            {
                return FieldGetI("KLEUR");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class BRENGTIJD.
        /// </summary>
        public DateTime BRENGTIJD
        {
            set
            {
                FieldPut("BRENGTIJD", value);
            }
            get
            {
                return FieldGetTS("BRENGTIJD");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class BOEKET.
        /// </summary>
        public bool BOEKET
        {
            set
            {
                FieldPut("BOEKET", value);
            }
            get
            {
                return FieldGetL("BOEKET");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class REGDAT.
        /// </summary>
        public DateTime REGDAT
        {
            set
            {
                FieldPut("REGDAT", value);
            }
            get
            {
                return FieldGetD("REGDAT");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class TEMPLTCODE.
        /// </summary>
        public string TEMPLTCODE
        {
            set
            {
                FieldPut("TEMPLTCODE", value);
            }
            get
            {
                return FieldGetC("TEMPLTCODE");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class DEFORDER.
        /// </summary>
        public string DEFORDER
        {
            set
            {
                FieldPut("DEFORDER", value);
            }
            get
            {
                return FieldGetC("DEFORDER");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class BETCONDID.
        /// </summary>
        public string BETCONDID
        {
            set
            {
                FieldPut("BETCONDID", value);
            }
            get
            {
                return FieldGetC("BETCONDID");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class TRANSID.
        /// </summary>
        public int TRANSID
        {
            set
            {
                FieldPut("TRANSID", value);
            }
            get
            {
                return FieldGetI("TRANSID");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class NOPRIJSST.
        /// </summary>
        public bool NOPRIJSST
        {
            set
            {
                FieldPut("NOPRIJSST", value);
            }
            get
            {
                return FieldGetL("NOPRIJSST");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class KLANTPRVAL.
        /// </summary>
        public double KLANTPRVAL
        {
            set
            {
                FieldPut("KLANTPRVAL", value);
            }
            get
            {
                return FieldGetF("KLANTPRVAL");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class ISBINNEN.
        /// </summary>
        public bool ISBINNEN
        {
            set
            {
                FieldPut("ISBINNEN", value);
            }
            get
            {
                return FieldGetL("ISBINNEN");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class EXPARTYNR2.
        /// </summary>
        public string EXPARTYNR2
        {
            set
            {
                FieldPut("EXPARTYNR2", value);
            }
            get
            {
                return FieldGetC("EXPARTYNR2");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class OPDRACHTNR.
        /// </summary>
        public Int64 OPDRACHTNR
        {
            set
            {
                FieldPut("OPDRACHTNR", value);
            }
            get
            {
                return FieldGetLI("OPDRACHTNR");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class MAILTOTAAL.
        /// </summary>
        public int MAILTOTAAL
        {
            set
            {
                FieldPut("MAILTOTAAL", value);
            }
            get
            {
                return FieldGetI("MAILTOTAAL");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class VEILCOD.
        /// </summary>
        public string VEILCOD
        {
            set
            {
                FieldPut("VEILCOD", value);
            }
            get
            {
                return FieldGetC("VEILCOD");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class BINNENSTAT.
        /// </summary>
        public int BINNENSTAT
        {
            set
            {
                FieldPut("BINNENSTAT", value);
            }
            get
            {
                return FieldGetI("BINNENSTAT");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class LAADDAT.
        /// </summary>
        public DateTime LAADDAT
        {
            set
            {
                FieldPut("LAADDAT", value);
            }
            get
            {
                return FieldGetTS("LAADDAT");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class TELEOPMERK.
        /// </summary>
        public string TELEOPMERK
        {
            set
            {
                FieldPut("TELEOPMERK", value);
            }
            get
            {
                // This is a memo read, like OPMERKING.
                return FieldGetMemo("TELEOPMERK");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class RESTBARC.
        /// </summary>
        public Int64 RESTBARC
        {
            set
            {
                FieldPut("RESTBARC", value);
            }
            get
            {
                return FieldGetLI("RESTBARC");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class OPMERKING2.
        /// </summary>
        public string OPMERKING2
        {
            set
            {
                FieldPut("OPMERKING2", value);
            }
            get
            {
                // This is a memo read.
                return FieldGetMemo("OPMERKING2");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class BESTOPM.
        /// </summary>
        public string BESTOPM
        {
            set
            {
                FieldPut("BESTOPM", value);
            }
            get
            {
                // This is a memo read.
                return FieldGetMemo("BESTOPM");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class BESTOPM2.
        /// </summary>
        public string BESTOPM2
        {
            set
            {
                FieldPut("BESTOPM2", value);
            }
            get
            {
                // This is a memo read.
                return FieldGetMemo("BESTOPM2");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class RETPRIJS.
        /// </summary>
        public double RETPRIJS
        {
            set
            {
                FieldPut("RETPRIJS", value);
            }
            get
            {
                return FieldGetF("RETPRIJS");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class ORGAANTAL.
        /// </summary>
        public int ORGAANTAL
        {
            set
            {
                FieldPut("ORGAANTAL", value);
            }
            get
            {
                return FieldGetI("ORGAANTAL");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class ORDBVERZ.
        /// </summary>
        public bool ORDBVERZ
        {
            set
            {
                FieldPut("ORDBVERZ", value);
            }
            get
            {
                return FieldGetL("ORDBVERZ");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class RETPRSUSR.
        /// </summary>
        public string RETPRSUSR
        {
            set
            {
                FieldPut("RETPRSUSR", value);
            }
            get
            {
                return FieldGetC("RETPRSUSR");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class INHDOOS.
        /// </summary>
        public int INHDOOS
        {
            set
            {
                FieldPut("INHDOOS", value);
            }
            get
            {
                return FieldGetI("INHDOOS");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class BEVESTIGD.
        /// </summary>
        public int BEVESTIGD
        {
            set
            {
                FieldPut("BEVESTIGD", value);
            }
            get
            {
                return FieldGetI("BEVESTIGD");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class BEVSENT.
        /// </summary>
        public int BEVSENT
        {
            set
            {
                FieldPut("BEVSENT", value);
            }
            get
            {
                return FieldGetI("BEVSENT");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class WWOPMERK.
        /// </summary>
        public string WWOPMERK
        {
            set
            {
                FieldPut("WWOPMERK", value);
            }
            get
            {
                // This is a memo read.
                return FieldGetMemo("WWOPMERK");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class EXBARCODE2.
        /// </summary>
        public string EXBARCODE2
        {
            set
            {
                FieldPut("EXBARCODE2", value);
            }
            get
            {
                return FieldGetC("EXBARCODE2");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class ARTBARKEY.
        /// </summary>
        public int ARTBARKEY
        {
            set
            {
                FieldPut("ARTBARKEY", value);
            }
            get
            {
                return FieldGetI("ARTBARKEY");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class ORGBESTINH.
        /// </summary>
        public int ORGBESTINH
        {
            set
            {
                FieldPut("ORGBESTINH", value);
            }
            get
            {
                return FieldGetI("ORGBESTINH");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class VRGSTKKOL.
        /// </summary>
        public bool VRGSTKKOL
        {
            set
            {
                FieldPut("VRGSTKKOL", value);
            }
            get
            {
                return FieldGetL("VRGSTKKOL");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class BESTELART.
        /// </summary>
        public Int64 BESTELART
        {
            set
            {
                FieldPut("BESTELART", value);
            }
            get
            {
                return FieldGetLI("BESTELART");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class VERDEELID.
        /// </summary>
        public Int64 VERDEELID
        {
            set
            {
                FieldPut("VERDEELID", value);
            }
            get
            {
                return FieldGetLI("VERDEELID");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class WEBSHOPID.
        /// </summary>
        public int WEBSHOPID
        {
            set
            {
                FieldPut("WEBSHOPID", value);
            }
            get
            {
                return FieldGetI("WEBSHOPID");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class FEATURECOD.
        /// </summary>
        public Int16 FEATURECOD
        {
            set
            {
                // The Int16 is widened to int on write.
                FieldPut("FEATURECOD", (int)value);
            }
            get
            {
                return FieldGetSI("FEATURECOD");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class NOVERDST.
        /// </summary>
        public bool NOVERDST
        {
            set
            {
                FieldPut("NOVERDST", value);
            }
            get
            {
                return FieldGetL("NOVERDST");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class PRYSSTAANT.
        /// </summary>
        public int PRYSSTAANT
        {
            set
            {
                FieldPut("PRYSSTAANT", value);
            }
            get
            {
                return FieldGetI("PRYSSTAANT");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class PARTIJTXT.
        /// </summary>
        public string PARTIJTXT
        {
            set
            {
                FieldPut("PARTIJTXT", value);
            }
            get
            {
                return FieldGetC("PARTIJTXT");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class CONSPRIJS.
        /// </summary>
        public double CONSPRIJS
        {
            set
            {
                FieldPut("CONSPRIJS", value);
            }
            get
            {
                return FieldGetF("CONSPRIJS");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class ADVIESPRYS.
        /// </summary>
        public double ADVIESPRYS
        {
            set
            {
                FieldPut("ADVIESPRYS", value);
            }
            get
            {
                return FieldGetF("ADVIESPRYS");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class BESTCOD.
        /// </summary>
        public string BESTCOD
        {
            set
            {
                FieldPut("BESTCOD", value);
            }
            get
            {
                return FieldGetC("BESTCOD");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class BESTSUB.
        /// </summary>
        public string BESTSUB
        {
            set
            {
                FieldPut("BESTSUB", value);
            }
            get
            {
                return FieldGetC("BESTSUB");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class PRINTPRIO.
        /// </summary>
        public Int16 PRINTPRIO
        {
            set
            {
                // The Int16 is widened to int on write.
                FieldPut("PRINTPRIO", (int)value);
            }
            get
            {
                return FieldGetSI("PRINTPRIO");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class LEVMAILTYD.
        /// </summary>
        public DateTime LEVMAILTYD
        {
            set
            {
                FieldPut("LEVMAILTYD", value);
            }
            get
            {
                return FieldGetTS("LEVMAILTYD");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class EXVERDID.
        /// </summary>
        public string EXVERDID
        {
            set
            {
                FieldPut("EXVERDID", value);
            }
            get
            {
                return FieldGetC("EXVERDID");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class KOPERNR.
        /// </summary>
        public int KOPERNR
        {
            set
            {
                FieldPut("KOPERNR", value);
            }
            get
            {
                return FieldGetI("KOPERNR");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class INHBOS.
        /// </summary>
        public int INHBOS
        {
            set
            {
                FieldPut("INHBOS", value);
            }
            get
            {
                return FieldGetI("INHBOS");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class PRINTBLOK.
        /// </summary>
        public bool PRINTBLOK
        {
            set
            {
                FieldPut("PRINTBLOK", value);
            }
            get
            {
                return FieldGetL("PRINTBLOK");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class BASISPRIJS.
        /// </summary>
        public double BASISPRIJS
        {
            set
            {
                FieldPut("BASISPRIJS", value);
            }
            get
            {
                return FieldGetF("BASISPRIJS");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class FOUTKEUZE.
        /// </summary>
        public int FOUTKEUZE
        {
            set
            {
                FieldPut("FOUTKEUZE", value);
            }
            get
            {
                return FieldGetI("FOUTKEUZE");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class MONOBKINH.
        /// </summary>
        public int MONOBKINH
        {
            set
            {
                FieldPut("MONOBKINH", value);
            }
            get
            {
                return FieldGetI("MONOBKINH");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class DEADLINE.
        /// </summary>
        public DateTime DEADLINE
        {
            set
            {
                FieldPut("DEADLINE", value);
            }
            get
            {
                return FieldGetTS("DEADLINE");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class TVSESID.
        /// </summary>
        public Int64 TVSESID
        {
            set
            {
                FieldPut("TVSESID", value);
            }
            get
            {
                return FieldGetLI("TVSESID");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class LEVERTIJD.
        /// </summary>
        public Int16 LEVERTIJD
        {
            set
            {
                // The Int16 is widened to int on write.
                FieldPut("LEVERTIJD", (int)value);
            }
            get
            {
                return FieldGetSI("LEVERTIJD");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class EXVERTTD.
        /// </summary>
        public TimeSpan EXVERTTD
        {
            set
            {
                FieldPut("EXVERTTD", value);
            }
            get
            {
                // The value is read through FieldGetT as a TimeSpan.
                return FieldGetT("EXVERTTD");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class AFBOEKLOC.
        /// </summary>
        public Int16 AFBOEKLOC
        {
            set
            {
                // The Int16 is widened to int on write.
                FieldPut("AFBOEKLOC", (int)value);
            }
            get
            {
                return FieldGetSI("AFBOEKLOC");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class AFBOEKUSR.
        /// </summary>
        public string AFBOEKUSR
        {
            set
            {
                FieldPut("AFBOEKUSR", value);
            }
            get
            {
                return FieldGetC("AFBOEKUSR");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class WSBETAALD.
        /// </summary>
        public bool WSBETAALD
        {
            set
            {
                FieldPut("WSBETAALD", value);
            }
            get
            {
                return FieldGetL("WSBETAALD");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class WSKARLOC.
        /// </summary>
        public string WSKARLOC
        {
            set
            {
                FieldPut("WSKARLOC", value);
            }
            get
            {
                return FieldGetC("WSKARLOC");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class WSNOSHOW.
        /// </summary>
        public bool WSNOSHOW
        {
            set
            {
                FieldPut("WSNOSHOW", value);
            }
            get
            {
                return FieldGetL("WSNOSHOW");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class ORGORDDAT.
        /// </summary>
        public DateTime ORGORDDAT
        {
            set
            {
                FieldPut("ORGORDDAT", value);
            }
            get
            {
                return FieldGetD("ORGORDDAT");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class KWDVERZ.
        /// </summary>
        public bool KWDVERZ
        {
            set
            {
                FieldPut("KWDVERZ", value);
            }
            get
            {
                return FieldGetL("KWDVERZ");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class BVLVRTIJD.
        /// </summary>
        public int BVLVRTIJD
        {
            set
            {
                FieldPut("BVLVRTIJD", value);
            }
            get
            {
                return FieldGetI("BVLVRTIJD");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class EINDKLTNR.
        /// </summary>
        public int EINDKLTNR
        {
            set
            {
                FieldPut("EINDKLTNR", value);
            }
            get
            {
                return FieldGetI("EINDKLTNR");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class EXPCKSTART.
        /// </summary>
        public TimeSpan EXPCKSTART
        {
            set
            {
                FieldPut("EXPCKSTART", value);
            }
            get
            {
                // The value is read through FieldGetT as a TimeSpan.
                return FieldGetT("EXPCKSTART");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class ORGINHKOL.
        /// </summary>
        public int ORGINHKOL
        {
            set
            {
                FieldPut("ORGINHKOL", value);
            }
            get
            {
                return FieldGetI("ORGINHKOL");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class EXVERDBAR.
        /// </summary>
        public string EXVERDBAR
        {
            set
            {
                FieldPut("EXVERDBAR", value);
            }
            get
            {
                return FieldGetC("EXVERDBAR");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class VEILKOPRNR.
        /// </summary>
        public int VEILKOPRNR
        {
            set
            {
                FieldPut("VEILKOPRNR", value);
            }
            get
            {
                return FieldGetI("VEILKOPRNR");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class VEILKOPGLN.
        /// </summary>
        public string VEILKOPGLN
        {
            set
            {
                FieldPut("VEILKOPGLN", value);
            }
            get
            {
                return FieldGetC("VEILKOPGLN");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class PARTTYPE.
        /// </summary>
        public int PARTTYPE
        {
            set
            {
                FieldPut("PARTTYPE", value);
            }
            get
            {
                return FieldGetI("PARTTYPE");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class INPAKTYPE.
        /// </summary>
        public int INPAKTYPE
        {
            set
            {
                FieldPut("INPAKTYPE", value);
            }
            get
            {
                return FieldGetI("INPAKTYPE");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class EXFOTOURL.
        /// </summary>
        public string EXFOTOURL
        {
            set
            {
                FieldPut("EXFOTOURL", value);
            }
            get
            {
                // This is a memo read.
                return FieldGetMemo("EXFOTOURL");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class EXPAKLNR.
        /// </summary>
        public string EXPAKLNR
        {
            set
            {
                FieldPut("EXPAKLNR", value);
            }
            get
            {
                return FieldGetC("EXPAKLNR");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class EXHUBCOD.
        /// </summary>
        public Int16 EXHUBCOD
        {
            set
            {
                // The Int16 is widened to int on write.
                FieldPut("EXHUBCOD", (int)value);
            }
            get
            {
                return FieldGetSI("EXHUBCOD");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class KARNUMMER.
        /// </summary>
        public int KARNUMMER
        {
            set
            {
                FieldPut("KARNUMMER", value);
            }
            get
            {
                return FieldGetI("KARNUMMER");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class VOLDRAGER.
        /// </summary>
        public string VOLDRAGER
        {
            set
            {
                FieldPut("VOLDRAGER", value);
            }
            get
            {
                return FieldGetC("VOLDRAGER");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class LAADSTUKS.
        /// </summary>
        public int LAADSTUKS
        {
            set
            {
                FieldPut("LAADSTUKS", value);
            }
            get
            {
                return FieldGetI("LAADSTUKS");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class LAADMARK.
        /// </summary>
        public string LAADMARK
        {
            set
            {
                FieldPut("LAADMARK", value);
            }
            get
            {
                return FieldGetC("LAADMARK");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class LAADPRINT.
        /// </summary>
        public DateTime LAADPRINT
        {
            set
            {
                FieldPut("LAADPRINT", value);
            }
            get
            {
                return FieldGetTS("LAADPRINT");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class LAADBOX.
        /// </summary>
        public string LAADBOX
        {
            set
            {
                FieldPut("LAADBOX", value);
            }
            get
            {
                return FieldGetC("LAADBOX");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class PICKSESID.
        /// </summary>
        public Int64 PICKSESID
        {
            set
            {
                FieldPut("PICKSESID", value);
            }
            get
            {
                return FieldGetLI("PICKSESID");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class SNELVTRK.
        /// </summary>
        public TimeSpan SNELVTRK
        {
            set
            {
                FieldPut("SNELVTRK", value);
            }
            get
            {
                // The value is read through FieldGetT as a TimeSpan.
                return FieldGetT("SNELVTRK");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class BESTID.
        /// </summary>
        public Int64 BESTID
        {
            set
            {
                FieldPut("BESTID", value);
            }
            get
            {
                return FieldGetLI("BESTID");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class INWMS.
        /// </summary>
        public bool INWMS
        {
            set
            {
                FieldPut("INWMS", value);
            }
            get
            {
                return FieldGetL("INWMS");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class DISABLED.
        /// </summary>
        public DateTime DISABLED
        {
            set
            {
                FieldPut("DISABLED", value);
            }
            get
            {
                return FieldGetTS("DISABLED");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class WMSFUST.
        /// </summary>
        public int WMSFUST
        {
            set
            {
                FieldPut("WMSFUST", value);
            }
            get
            {
                return FieldGetI("WMSFUST");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class FOTOURL.
        /// </summary>
        public string FOTOURL
        {
            set
            {
                FieldPut("FOTOURL", value);
            }
            get
            {
                // This is a memo read.
                return FieldGetMemo("FOTOURL");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class BRONDSPTYNR.
        /// </summary>
        public Int64 BRONDSPTYNR
        {
            set
            {
                FieldPut("BRONDSPTYNR", value);
            }
            get
            {
                return FieldGetLI("BRONDSPTYNR");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class OpLaan.
        /// </summary>
        public bool OpLaan
        {
            set
            {
                FieldPut("OpLaan", value);
            }
            get
            {
                return FieldGetL("OpLaan");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class ColorNrPartij.
        /// </summary>
        public int ColorNrPartij
        {
            set
            {
                FieldPut("ColorNrPartij", value);
            }
            get
            {
                return FieldGetI("ColorNrPartij");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class PickBlokkering.
        /// </summary>
        public bool PickBlokkering
        {
            set
            {
                FieldPut("PickBlokkering", value);
            }
            get
            {
                return FieldGetL("PickBlokkering");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class PKEY.
        /// </summary>
        public int PKEY
        {
            set
            {
                FieldPut("PKEY", value);
            }
            get
            {
                // PKEY reads as an int, while Seek_PKEY accepts any object as its key.
                return FieldGetI("PKEY");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class InWMSGezet.
        /// </summary>
        public DateTime InWMSGezet
        {
            set
            {
                FieldPut("InWMSGezet", value);
            }
            get
            {
                return FieldGetTS("InWMSGezet");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class UitWMSGehaalt.
        /// </summary>
        public DateTime UitWMSGehaalt
        {
            set
            {
                FieldPut("UitWMSGehaalt", value);
            }
            get
            {
                return FieldGetTS("UitWMSGehaalt");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class WMSAantal.
        /// </summary>
        public int WMSAantal
        {
            set
            {
                FieldPut("WMSAantal", value);
            }
            get
            {
                return FieldGetI("WMSAantal");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class ARTGRPCOD.
        /// </summary>
        public string ARTGRPCOD
        {
            set
            {
                FieldPut("ARTGRPCOD", value);
            }
            get
            {
                return FieldGetC("ARTGRPCOD");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class DoneShopping.
        /// </summary>
        public DateTime DoneShopping
        {
            set
            {
                FieldPut("DoneShopping", value);
            }
            get
            {
                return FieldGetTS("DoneShopping");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class Free.
        /// </summary>
        public bool Free
        {
            set
            {
                FieldPut("Free", value);
            }
            get
            {
                return FieldGetL("Free");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class OriginalDevisie.
        /// </summary>
        public string OriginalDevisie
        {
            set
            {
                FieldPut("OriginalDevisie", value);
            }
            get
            {
                return FieldGetC("OriginalDevisie");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class DeliveryOrderId.
        /// </summary>
        public string DeliveryOrderId
        {
            set
            {
                FieldPut("DeliveryOrderId", value);
            }
            get
            {
                return FieldGetC("DeliveryOrderId");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class FulfillmentRequestId.
        /// </summary>
        public string FulfillmentRequestId
        {
            set
            {
                FieldPut("FulfillmentRequestId", value);
            }
            get
            {
                return FieldGetC("FulfillmentRequestId");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class BoeketOpdrachtNr.
        /// </summary>
        public Int64 BoeketOpdrachtNr
        {
            set
            {
                FieldPut("BoeketOpdrachtNr", value);
            }
            get
            {
                return FieldGetLI("BoeketOpdrachtNr");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class FloridaySalesOrderId.
        /// </summary>
        public string FloridaySalesOrderId
        {
            set
            {
                FieldPut("FloridaySalesOrderId", value);
            }
            get
            {
                return FieldGetC("FloridaySalesOrderId");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class DeliveryDateTime.
        /// </summary>
        public DateTime DeliveryDateTime
        {
            set
            {
                FieldPut("DeliveryDateTime", value);
            }
            get
            {
                return FieldGetTS("DeliveryDateTime");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class CCBarcode.
        /// </summary>
        public Int64 CCBarcode
        {
            set
            {
                FieldPut("CCBarcode", value);
            }
            get
            {
                return FieldGetLI("CCBarcode");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class FloritrackShipmentId.
        /// </summary>
        public int FloritrackShipmentId
        {
            set
            {
                FieldPut("FloritrackShipmentId", value);
            }
            get
            {
                return FieldGetI("FloritrackShipmentId");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class KwekerEan.
        /// </summary>
        public string KwekerEan
        {
            set
            {
                FieldPut("KwekerEan", value);
            }
            get
            {
                return FieldGetC("KwekerEan");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class FloridayCompanyGln.
        /// </summary>
        public string FloridayCompanyGln
        {
            set
            {
                FieldPut("FloridayCompanyGln", value);
            }
            get
            {
                return FieldGetC("FloridayCompanyGln");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class WebserviceVerzondenBarcode.
        /// </summary>
        public string WebserviceVerzondenBarcode
        {
            set
            {
                FieldPut("WebserviceVerzondenBarcode", value);
            }
            get
            {
                return FieldGetC("WebserviceVerzondenBarcode");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class MagWordenGeprintInDeBox.
        /// </summary>
        public bool MagWordenGeprintInDeBox
        {
            set
            {
                FieldPut("MagWordenGeprintInDeBox", value);
            }
            get
            {
                return FieldGetL("MagWordenGeprintInDeBox");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class VerdeelControle.
        /// </summary>
        public bool VerdeelControle
        {
            set
            {
                FieldPut("VerdeelControle", value);
            }
            get
            {
                return FieldGetL("VerdeelControle");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class ExternVrijgegeven.
        /// </summary>
        public DateTime ExternVrijgegeven
        {
            set
            {
                FieldPut("ExternVrijgegeven", value);
            }
            get
            {
                return FieldGetTS("ExternVrijgegeven");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class AfboekUserId.
        /// </summary>
        public string AfboekUserId
        {
            set
            {
                FieldPut("AfboekUserId", value);
            }
            get
            {
                return FieldGetC("AfboekUserId");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class VoorraadBoeketPartijNr.
        /// </summary>
        public Int64 VoorraadBoeketPartijNr
        {
            set
            {
                FieldPut("VoorraadBoeketPartijNr", value);
            }
            get
            {
                return FieldGetLI("VoorraadBoeketPartijNr");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class SupplierNote.
        /// </summary>
        public string SupplierNote
        {
            set
            {
                FieldPut("SupplierNote", value);
            }
            get
            {
                // This is a memo read.
                return FieldGetMemo("SupplierNote");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class ExterneKenteken.
        /// </summary>
        public string ExterneKenteken
        {
            set
            {
                FieldPut("ExterneKenteken", value);
            }
            get
            {
                return FieldGetC("ExterneKenteken");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class BoxprintNegeerXorderIncorrect.
        /// </summary>
        public bool BoxprintNegeerXorderIncorrect
        {
            set
            {
                FieldPut("BoxprintNegeerXorderIncorrect", value);
            }
            get
            {
                return FieldGetL("BoxprintNegeerXorderIncorrect");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class Bercods.
        /// </summary>
        public string Bercods
        {
            set
            {
                FieldPut("Bercods", value);
            }
            get
            {
                return FieldGetC("Bercods");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class TeVerdelen.
        /// </summary>
        public int TeVerdelen
        {
            set
            {
                FieldPut("TeVerdelen", value);
            }
            get
            {
                return FieldGetI("TeVerdelen");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class AantalStickersPrinten.
        /// </summary>
        public int AantalStickersPrinten
        {
            set
            {
                FieldPut("AantalStickersPrinten", value);
            }
            get
            {
                return FieldGetI("AantalStickersPrinten");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class CrossDock.
        /// </summary>
        public bool CrossDock
        {
            set
            {
                FieldPut("CrossDock", value);
            }
            get
            {
                return FieldGetL("CrossDock");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class LeverlocatieID.
        /// </summary>
        public Int64 LeverlocatieID
        {
            set
            {
                FieldPut("LeverlocatieID", value);
            }
            get
            {
                return FieldGetLI("LeverlocatieID");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class KolliPerUniekeDrager.
        /// </summary>
        public int KolliPerUniekeDrager
        {
            set
            {
                FieldPut("KolliPerUniekeDrager", value);
            }
            get
            {
                return FieldGetI("KolliPerUniekeDrager");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class ReservationTextId.
        /// </summary>
        public Int64 ReservationTextId
        {
            set
            {
                FieldPut("ReservationTextId", value);
            }
            get
            {
                return FieldGetLI("ReservationTextId");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class KlaviyoSync.
        /// </summary>
        public DateTime KlaviyoSync
        {
            set
            {
                FieldPut("KlaviyoSync", value);
            }
            get
            {
                return FieldGetTS("KlaviyoSync");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class BRONVERDID.
        /// </summary>
        public Int64 BRONVERDID
        {
            set
            {
                FieldPut("BRONVERDID", value);
            }
            get
            {
                return FieldGetLI("BRONVERDID");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class Volume.
        /// </summary>
        public double Volume
        {
            set
            {
                FieldPut("Volume", value);
            }
            get
            {
                return FieldGetF("Volume");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class ClientBestelOmschrijving.
        /// </summary>
        public string ClientBestelOmschrijving
        {
            set
            {
                FieldPut("ClientBestelOmschrijving", value);
            }
            get
            {
                return FieldGetC("ClientBestelOmschrijving");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class InhoudPlaat.
        /// </summary>
        public int InhoudPlaat
        {
            set
            {
                FieldPut("InhoudPlaat", value);
            }
            get
            {
                return FieldGetI("InhoudPlaat");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class InhoudKar.
        /// </summary>
        public int InhoudKar
        {
            set
            {
                FieldPut("InhoudKar", value);
            }
            get
            {
                return FieldGetI("InhoudKar");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class PaklijstNr.
        /// </summary>
        public string PaklijstNr
        {
            set
            {
                FieldPut("PaklijstNr", value);
            }
            get
            {
                return FieldGetC("PaklijstNr");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class EKTGUID.
        /// </summary>
        public Guid EKTGUID
        {
            set
            {
                FieldPut("EKTGUID", value);
            }
            get
            {
                // The value is read through FieldGetG as a Guid.
                return FieldGetG("EKTGUID");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class LeveringsWijze.
        /// </summary>
        public string LeveringsWijze
        {
            set
            {
                FieldPut("LeveringsWijze", value);
            }
            get
            {
                return FieldGetC("LeveringsWijze");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class StickerPrintedOn.
        /// </summary>
        public DateTime StickerPrintedOn
        {
            set
            {
                FieldPut("StickerPrintedOn", value);
            }
            get
            {
                return FieldGetTS("StickerPrintedOn");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class WMSExport.
        /// </summary>
        public bool WMSExport
        {
            set
            {
                FieldPut("WMSExport", value);
            }
            get
            {
                return FieldGetL("WMSExport");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class POCode.
        /// </summary>
        public string POCode
        {
            set
            {
                FieldPut("POCode", value);
            }
            get
            {
                return FieldGetC("POCode");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class UniqueCarrierId.
        /// </summary>
        public Int64 UniqueCarrierId
        {
            set
            {
                FieldPut("UniqueCarrierId", value);
            }
            get
            {
                return FieldGetLI("UniqueCarrierId");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class GroupId.
        /// </summary>
        public string GroupId
        {
            set
            {
                FieldPut("GroupId", value);
            }
            get
            {
                return FieldGetC("GroupId");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class StandaardKosten.
        /// </summary>
        public double StandaardKosten
        {
            set
            {
                FieldPut("StandaardKosten", value);
            }
            get
            {
                return FieldGetF("StandaardKosten");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class StandaardKostenPrijsLogEventId.
        /// </summary>
        public Int64 StandaardKostenPrijsLogEventId
        {
            set
            {
                FieldPut("StandaardKostenPrijsLogEventId", value);
            }
            get
            {
                return FieldGetLI("StandaardKostenPrijsLogEventId");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class LogInCustomerNo.
        /// </summary>
        public string LogInCustomerNo
        {
            set
            {
                FieldPut("LogInCustomerNo", value);
            }
            get
            {
                return FieldGetC("LogInCustomerNo");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class AfBarcode.
        /// </summary>
        public string AfBarcode
        {
            set
            {
                FieldPut("AfBarcode", value);
            }
            get
            {
                return FieldGetC("AfBarcode");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class BoxVerdeelStickerCVar15.
        /// </summary>
        public string BoxVerdeelStickerCVar15
        {
            set
            {
                FieldPut("BoxVerdeelStickerCVar15", value);
            }
            get
            {
                return FieldGetC("BoxVerdeelStickerCVar15");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class AfwijkendeClusterGateNr.
        /// </summary>
        public int AfwijkendeClusterGateNr
        {
            set
            {
                FieldPut("AfwijkendeClusterGateNr", value);
            }
            get
            {
                return FieldGetI("AfwijkendeClusterGateNr");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class LoopRouteVolgorde.
        /// </summary>
        public int LoopRouteVolgorde
        {
            set
            {
                FieldPut("LoopRouteVolgorde", value);
            }
            get
            {
                return FieldGetI("LoopRouteVolgorde");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class LoopRouteLayoutID.
        /// </summary>
        public string LoopRouteLayoutID
        {
            set
            {
                FieldPut("LoopRouteLayoutID", value);
            }
            get
            {
                return FieldGetC("LoopRouteLayoutID");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class PickorderKarnummer.
        /// </summary>
        public int PickorderKarnummer
        {
            set
            {
                // This field is an int, separate from the KARNUMMER field.
                FieldPut("PickorderKarnummer", value);
            }
            get
            {
                return FieldGetI("PickorderKarnummer");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class PickItemStickerAllocations.
        /// </summary>
        public string PickItemStickerAllocations
        {
            set
            {
                FieldPut("PickItemStickerAllocations", value);
            }
            get
            {
                return FieldGetC("PickItemStickerAllocations");
            }
        }

        /// <summary>
        /// Represents the strongly named DataRow class Uitgesorteerd.
        /// </summary>
        public int Uitgesorteerd
        {
            set
            {
                FieldPut("Uitgesorteerd", value);
            }
            get
            {
                return FieldGetI("Uitgesorteerd");
            }
        }

        /// <summary>
        /// Set index order to index PARTIJNR2.
        /// </summary>
        public bool SetOrderFast_PARTIJNR2()
        {
            // This returns the bool from SetOrderFast, so callers can tell whether the index
            // switch took effect. The Seek_ methods drop that result.
            return SetOrderFast("PARTIJNR2");
        }

        /// <summary>
        /// Set index order to index HERBARCODE.
        /// </summary>
        public bool SetOrderFast_HERBARCODE()
        {
            return SetOrderFast("HERBARCODE");
        }

        /// <summary>
        /// Set index order to index PARTIJN2.
        /// </summary>
        public bool SetOrderFast_PARTIJN2()
        {
            return SetOrderFast("PARTIJN2");
        }

        /// <summary>
        /// Set index order to index ORDNR.
        /// </summary>
        public bool SetOrderFast_ORDNR()
        {
            return SetOrderFast("ORDNR");
        }

        /// <summary>
        /// Set index order to index DEBNR.
        /// </summary>
        public bool SetOrderFast_DEBNR()
        {
            return SetOrderFast("DEBNR");
        }

        /// <summary>
        /// Set index order to index VPARTIJNR.
        /// </summary>
        public bool SetOrderFast_VPARTIJNR()
        {
            return SetOrderFast("VPARTIJNR");
        }

        /// <summary>
        /// Set index order to index DEBOPEN.
        /// </summary>
        public bool SetOrderFast_DEBOPEN()
        {
            return SetOrderFast("DEBOPEN");
        }

        /// <summary>
        /// Set index order to index HISTWW.
        /// </summary>
        public bool SetOrderFast_HISTWW()
        {
            return SetOrderFast("HISTWW");
        }

        /// <summary>
        /// Set index order to index LEVOPEN.
        /// </summary>
        public bool SetOrderFast_LEVOPEN()
        {
            return SetOrderFast("LEVOPEN");
        }

        /// <summary>
        /// Set index order to index ORDDAT.
        /// </summary>
        public bool SetOrderFast_ORDDAT()
        {
            return SetOrderFast("ORDDAT");
        }

        /// <summary>
        /// Set index order to index VERKCOD.
        /// </summary>
        public bool SetOrderFast_VERKCOD()
        {
            return SetOrderFast("VERKCOD");
        }

        /// <summary>
        /// Set index order to index BOXVPARTIJ.
        /// </summary>
        public bool SetOrderFast_BOXVPARTIJ()
        {
            return SetOrderFast("BOXVPARTIJ");
        }

        /// <summary>
        /// Set index order to index PARTIJNR.
        /// </summary>
        public bool SetOrderFast_PARTIJNR()
        {
            return SetOrderFast("PARTIJNR");
        }

        /// <summary>
        /// Set index order to index DATUM.
        /// </summary>
        public bool SetOrderFast_DATUM()
        {
            return SetOrderFast("DATUM");
        }

        /// <summary>
        /// Set index order to index BARCODE.
        /// </summary>
        public bool SetOrderFast_BARCODE()
        {
            return SetOrderFast("BARCODE");
        }

        /// <summary>
        /// Set index order to index VERKVOLG.
        /// </summary>
        public bool SetOrderFast_VERKVOLG()
        {
            return SetOrderFast("VERKVOLG");
        }

        /// <summary>
        /// Set index order to index BRENGDAT.
        /// </summary>
        public bool SetOrderFast_BRENGDAT()
        {
            return SetOrderFast("BRENGDAT");
        }

        /// <summary>
        /// Set index order to index LAADDAT.
        /// </summary>
        public bool SetOrderFast_LAADDAT()
        {
            return SetOrderFast("LAADDAT");
        }

        /// <summary>
        /// Set index order to index XORDER.
        /// </summary>
        public bool SetOrderFast_XORDER()
        {
            // The index has the same name as the table.
            return SetOrderFast("XORDER");
        }

        /// <summary>
        /// Set index order to index HISTWW2.
        /// </summary>
        public bool SetOrderFast_HISTWW2()
        {
            return SetOrderFast("HISTWW2");
        }

        /// <summary>
        /// Set index order to index VERDEELID.
        /// </summary>
        public bool SetOrderFast_VERDEELID()
        {
            return SetOrderFast("VERDEELID");
        }

        /// <summary>
        /// Set index order to index LEVMAIL.
        /// </summary>
        public bool SetOrderFast_LEVMAIL()
        {
            return SetOrderFast("LEVMAIL");
        }

        /// <summary>
        /// Set index order to index DEBORD.
        /// </summary>
        public bool SetOrderFast_DEBORD()
        {
            return SetOrderFast("DEBORD");
        }

        /// <summary>
        /// Set index order to index LAADMARK.
        /// </summary>
        public bool SetOrderFast_LAADMARK()
        {
            return SetOrderFast("LAADMARK");
        }

        /// <summary>
        /// Set index order to index DebNrOplaan.
        /// </summary>
        public bool SetOrderFast_DebNrOplaan()
        {
            return SetOrderFast("DebNrOplaan");
        }

        /// <summary>
        /// Set index order to index PKEY.
        /// </summary>
        public bool SetOrderFast_PKEY()
        {
            // The Seek_PKEY counterpart takes an untyped key for this index.
            return SetOrderFast("PKEY");
        }

        /// <summary>
        /// Set index order to index FACTNR.
        /// </summary>
        public bool SetOrderFast_FACTNR()
        {
            return SetOrderFast("FACTNR");
        }

        /// <summary>
        /// Set index order to index LEVDAT.
        /// </summary>
        public bool SetOrderFast_LEVDAT()
        {
            return SetOrderFast("LEVDAT");
        }

        /// <summary>
        /// Set index order to index FloridaySalesOrderId.
        /// </summary>
        public bool SetOrderFast_FloridaySalesOrderId()
        {
            return SetOrderFast("FloridaySalesOrderId");
        }

        /// <summary>
        /// Set index order to index DeliveryOrderId.
        /// </summary>
        public bool SetOrderFast_DeliveryOrderId()
        {
            return SetOrderFast("DeliveryOrderId");
        }

        /// <summary>
        /// Set index order to index ARTNR.
        /// </summary>
        public bool SetOrderFast_ARTNR()
        {
            return SetOrderFast("ARTNR");
        }

        /// <summary>
        /// Set index order to index EXBARCODE.
        /// </summary>
        public bool SetOrderFast_EXBARCODE()
        {
            return SetOrderFast("EXBARCODE");
        }

        /// <summary>
        /// Seek for an exact record, based on the specified values. The partijnr will be searched for the index PARTIJNR2.
        /// </summary>
        public bool Seek_PARTIJNR2(Int64 partijnr)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("PARTIJNR2");
            // The cast call switches the active index, and its bool result is ignored, so the seek
            // runs even if the switch fails. The index stays active after the method returns, so
            // later skips and seeks on this wrapper use PARTIJNR2 until another order is set.
            return base.SeekIgnoreNullValues(new object[] { "partijnr", partijnr });
        }

        /// <summary>
        /// Seek for an exact record, based on the specified values. The herbarcode will be searched for the index HERBARCODE.
        /// </summary>
        public bool Seek_HERBARCODE(Int64 herbarcode)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("HERBARCODE");
            // herbarcode is an Int64 and matches the HERBARCODE property, which reads through
            // FieldGetLI.
            return base.SeekIgnoreNullValues(new object[] { "herbarcode", herbarcode });
        }

        /// <summary>
        /// Seek for an exact record, based on the specified values. The partijnr will be searched for the index PARTIJN2.
        /// </summary>
        public bool Seek_PARTIJN2(Int64 partijnr)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("PARTIJN2");
            // The PARTIJN2 index is searched with a key named partijnr, the same name that
            // Seek_PARTIJNR2 uses.
            return base.SeekIgnoreNullValues(new object[] { "partijnr", partijnr });
        }

        /// <summary>
        /// Seek for an exact record, based on the specified values. The ordnr will be searched for the index ORDNR.
        /// </summary>
        public bool Seek_ORDNR(SeekString ordnr)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("ORDNR");
            // ordnr is a SeekString rather than a plain string, and it is passed unchanged to the
            // seek as the key value.
            return base.SeekIgnoreNullValues(new object[] { "ordnr", ordnr });
        }

        /// <summary>
        /// Seek for an exact record, based on the specified values. The debnr will be searched for the index DEBNR.<para/>
        /// The optional values (kassa_id, factnr, verkcod, volgnr) will also be searched for the 'best match'.
        /// </summary>
        public bool Seek_DEBNR(SeekString debnr, SeekString? kassa_id = null, SeekString? factnr = null, SeekString? verkcod = null, Int16? volgnr = null)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("DEBNR");
            // The pairs follow the key order of the DEBNR index. Optional values the caller leaves
            // out are passed as null in their slot. Keep the pairs in this order when adding keys,
            // because a trailing key can only narrow a match on the keys before it.
            return base.SeekIgnoreNullValues(new object[] { "debnr", debnr, "kassa_id", kassa_id, "factnr", factnr, "verkcod", verkcod, "volgnr", volgnr });
        }

        /// <summary>
        /// Seek for an exact record, based on the specified values. The vpartijnr will be searched for the index VPARTIJNR.
        /// </summary>
        public bool Seek_VPARTIJNR(Int64 vpartijnr)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("VPARTIJNR");
            // This is a single-key seek on the VPARTIJNR index.
            return base.SeekIgnoreNullValues(new object[] { "vpartijnr", vpartijnr });
        }

        /// <summary>
        /// Seek for an exact record, based on the specified values. The kassa_id will be searched for the index DEBOPEN.<para/>
        /// The optional values (debnr, levtotaal, verdeeld) will also be searched for the 'best match'.
        /// </summary>
        public bool Seek_DEBOPEN(SeekString kassa_id, SeekString? debnr = null, int? levtotaal = null, int? verdeeld = null)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("DEBOPEN");
            // DEBOPEN leads with kassa_id, then debnr, levtotaal and verdeeld. The optional values
            // are null unless supplied, so a call with kassa_id alone matches on that key only.
            return base.SeekIgnoreNullValues(new object[] { "kassa_id", kassa_id, "debnr", debnr, "levtotaal", levtotaal, "verdeeld", verdeeld });
        }

        /// <summary>
        /// Seek for an exact record, based on the specified values. The debnr will be searched for the index HISTWW.<para/>
        /// The optional values (subdeb, orddat, ordtime) will also be searched for the 'best match'.
        /// </summary>
        public bool Seek_HISTWW(SeekString debnr, SeekString? subdeb = null, DateTime? orddat = null, SeekString? ordtime = null)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("HISTWW");
            // HISTWW mixes string, date and string keys. Each value keeps its own type here
            // (SeekString or DateTime), so a caller must not pre-format orddat as text.
            return base.SeekIgnoreNullValues(new object[] { "debnr", debnr, "subdeb", subdeb, "orddat", orddat, "ordtime", ordtime });
        }

        /// <summary>
        /// Seek for an exact record, based on the specified values. The kassa_id will be searched for the index LEVOPEN.<para/>
        /// The optional values (orddat, levtotaal, verdeeld) will also be searched for the 'best match'.
        /// </summary>
        public bool Seek_LEVOPEN(SeekString kassa_id, DateTime? orddat = null, int? levtotaal = null, int? verdeeld = null)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("LEVOPEN");
            // LEVOPEN puts orddat second, unlike DEBOPEN where debnr is second. A caller that
            // supplies levtotaal without orddat still passes null for orddat in its slot.
            return base.SeekIgnoreNullValues(new object[] { "kassa_id", kassa_id, "orddat", orddat, "levtotaal", levtotaal, "verdeeld", verdeeld });
        }

        /// <summary>
        /// Seek for an exact record, based on the specified values. The kassa_id will be searched for the index ORDDAT.<para/>
        /// The optional values (orddat, factnr, volgnr) will also be searched for the 'best match'.
        /// </summary>
        public bool Seek_ORDDAT(SeekString kassa_id, DateTime? orddat = null, SeekString? factnr = null, Int16? volgnr = null)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("ORDDAT");
            // volgnr arrives as a nullable Int16, matching the width that the VOLGNR property
            // reads back through FieldGetSI.
            return base.SeekIgnoreNullValues(new object[] { "kassa_id", kassa_id, "orddat", orddat, "factnr", factnr, "volgnr", volgnr });
        }

        /// <summary>
        /// Seek for an exact record, based on the specified values. The kassa_id will be searched for the index VERKCOD.<para/>
        /// The optional values (verkcod, orddat, ordtime) will also be searched for the 'best match'.
        /// </summary>
        public bool Seek_VERKCOD(SeekString kassa_id, SeekString? verkcod = null, DateTime? orddat = null, SeekString? ordtime = null)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("VERKCOD");
            // The key order is kassa_id, verkcod, orddat, ordtime. Leaving verkcod null while
            // giving orddat still sends both pairs.
            return base.SeekIgnoreNullValues(new object[] { "kassa_id", kassa_id, "verkcod", verkcod, "orddat", orddat, "ordtime", ordtime });
        }

        /// <summary>
        /// Seek for an exact record, based on the specified values. The boxcod will be searched for the index BOXVPARTIJ.<para/>
        /// The optional values (vpartijnr) will also be searched for the 'best match'.
        /// </summary>
        public bool Seek_BOXVPARTIJ(SeekString boxcod, Int64? vpartijnr = null)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("BOXVPARTIJ");
            // vpartijnr is a nullable Int64 here, while Seek_VPARTIJNR takes a required Int64 for
            // the same field on a different index.
            return base.SeekIgnoreNullValues(new object[] { "boxcod", boxcod, "vpartijnr", vpartijnr });
        }

        /// <summary>
        /// Seek for an exact record, based on the specified values. The kassa_id will be searched for the index PARTIJNR.<para/>
        /// The optional values (factnr, verkcod, debnr, partijnr) will also be searched for the 'best match'.
        /// </summary>
        public bool Seek_PARTIJNR(SeekString kassa_id, SeekString? factnr = null, SeekString? verkcod = null, SeekString? debnr = null, Int64? partijnr = null)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("PARTIJNR");
            // This is the widest key list in the class. partijnr comes last, so the PARTIJNR index
            // is keyed on kassa_id first, not on the lot number its name suggests. Use
            // Seek_PARTIJNR2 or Seek_PARTIJN2 to search by lot alone.
            return base.SeekIgnoreNullValues(new object[] { "kassa_id", kassa_id, "factnr", factnr, "verkcod", verkcod, "debnr", debnr, "partijnr", partijnr });
        }

        /// <summary>
        /// Seek for an exact record, based on the specified values. The orddat will be searched for the index DATUM.
        /// </summary>
        public bool Seek_DATUM(DateTime orddat)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("DATUM");
            // Seek_DATUM needs an exact match on orddat. For the first record on or after a date,
            // use SeekSoft_DATUM.
            return base.SeekIgnoreNullValues(new object[] { "orddat", orddat });
        }

        /// <summary>
        /// Seek for an exact record, based on the specified values. The barcode will be searched for the index BARCODE.
        /// </summary>
        public bool Seek_BARCODE(Int64 barcode)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("BARCODE");
            // barcode is an Int64 key. A barcode held as text, such as EXBARCODE2 or AfBarcode,
            // has no index of its own here.
            return base.SeekIgnoreNullValues(new object[] { "barcode", barcode });
        }

        /// <summary>
        /// Seek for an exact record, based on the specified values. The debnr will be searched for the index VERKVOLG.<para/>
        /// The optional values (artnr, kassa_id, orddat, ordtime) will also be searched for the 'best match'.
        /// </summary>
        public bool Seek_VERKVOLG(SeekString debnr, SeekString? artnr = null, SeekString? kassa_id = null, DateTime? orddat = null, SeekString? ordtime = null)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("VERKVOLG");
            // VERKVOLG leads with debnr and then artnr, so a seek by customer plus article does
            // not need the kassa_id.
            return base.SeekIgnoreNullValues(new object[] { "debnr", debnr, "artnr", artnr, "kassa_id", kassa_id, "orddat", orddat, "ordtime", ordtime });
        }

        /// <summary>
        /// Seek for an exact record, based on the specified values. The brengdat will be searched for the index BRENGDAT.<para/>
        /// The optional values (binnenstat) will also be searched for the 'best match'.
        /// </summary>
        public bool Seek_BRENGDAT(DateTime brengdat, int? binnenstat = null)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("BRENGDAT");
            // binnenstat is optional. With only brengdat given, the seek matches on the date key
            // alone.
            return base.SeekIgnoreNullValues(new object[] { "brengdat", brengdat, "binnenstat", binnenstat });
        }

        /// <summary>
        /// Seek for an exact record, based on the specified values. The laaddat will be searched for the index LAADDAT.
        /// </summary>
        public bool Seek_LAADDAT(DateTime laaddat)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("LAADDAT");
            // The LAADDAT field is read as a timestamp (FieldGetTS), so an exact seek needs the
            // full date and time to match.
            return base.SeekIgnoreNullValues(new object[] { "laaddat", laaddat });
        }

        /// <summary>
        /// Seek for an exact record, based on the specified values. The debnr will be searched for the index XORDER.<para/>
        /// The optional values (subdeb, creatie) will also be searched for the 'best match'.
        /// </summary>
        public bool Seek_XORDER(SeekString debnr, SeekString? subdeb = null, DateTime? creatie = null)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("XORDER");
            // XORDER and HISTWW2 take identical key lists (debnr, subdeb, creatie) but name
            // different indexes. Choose the method by the index wanted, not by the arguments.
            return base.SeekIgnoreNullValues(new object[] { "debnr", debnr, "subdeb", subdeb, "creatie", creatie });
        }

        /// <summary>
        /// Seek for an exact record, based on the specified values. The debnr will be searched for the index HISTWW2.<para/>
        /// The optional values (subdeb, creatie) will also be searched for the 'best match'.
        /// </summary>
        public bool Seek_HISTWW2(SeekString debnr, SeekString? subdeb = null, DateTime? creatie = null)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("HISTWW2");
            // This has the same arguments as Seek_XORDER but runs on the HISTWW2 index, so the two
            // can land on different records when more than one row matches.
            return base.SeekIgnoreNullValues(new object[] { "debnr", debnr, "subdeb", subdeb, "creatie", creatie });
        }

        /// <summary>
        /// Seek for an exact record, based on the specified values. The verdeelid will be searched for the index VERDEELID.
        /// </summary>
        public bool Seek_VERDEELID(Int64 verdeelid)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("VERDEELID");
            // verdeelid is an Int64 and matches the VERDEELID property.
            return base.SeekIgnoreNullValues(new object[] { "verdeelid", verdeelid });
        }

        /// <summary>
        /// Seek for an exact record, based on the specified values. The levcod will be searched for the index LEVMAIL.<para/>
        /// The optional values (levmailtyd, creatie) will also be searched for the 'best match'.
        /// </summary>
        public bool Seek_LEVMAIL(SeekString levcod, DateTime? levmailtyd = null, DateTime? creatie = null)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("LEVMAIL");
            // levmailtyd and creatie are both DateTime?, and only the pair names tell them apart.
            // Swapping the argument order at a call site compiles without complaint.
            return base.SeekIgnoreNullValues(new object[] { "levcod", levcod, "levmailtyd", levmailtyd, "creatie", creatie });
        }

        /// <summary>
        /// Seek for an exact record, based on the specified values. The debnr will be searched for the index DEBORD.<para/>
        /// The optional values (ordnr) will also be searched for the 'best match'.
        /// </summary>
        public bool Seek_DEBORD(SeekString debnr, SeekString? ordnr = null)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("DEBORD");
            // The ordnr key is optional, so a call with only debnr positions on the first matching
            // record for that customer.
            return base.SeekIgnoreNullValues(new object[] { "debnr", debnr, "ordnr", ordnr });
        }

        /// <summary>
        /// Seek for an exact record, based on the specified values. The laadbox will be searched for the index LAADMARK.<para/>
        /// The optional values (laadmark, debnr) will also be searched for the 'best match'.
        /// </summary>
        public bool Seek_LAADMARK(SeekString laadbox, SeekString? laadmark = null, SeekString? debnr = null)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("LAADMARK");
            // LAADMARK leads with laadbox, not laadmark, despite the index name.
            return base.SeekIgnoreNullValues(new object[] { "laadbox", laadbox, "laadmark", laadmark, "debnr", debnr });
        }

        /// <summary>
        /// Seek for an exact record, based on the specified values. The debnr will be searched for the index DebNrOplaan.<para/>
        /// The optional values (oplaan) will also be searched for the 'best match'.
        /// </summary>
        public bool Seek_DebNrOplaan(SeekString debnr, bool? oplaan = null)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("DebNrOplaan");
            // oplaan is a nullable bool. Null leaves it out, while false is a real key value and
            // narrows the match.
            return base.SeekIgnoreNullValues(new object[] { "debnr", debnr, "oplaan", oplaan });
        }

        /// <summary>
        /// Seek for an exact record, based on the specified values. The pkey will be searched for the index PKEY.
        /// </summary>
        public bool Seek_PKEY(object pkey)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("PKEY");
            // pkey is taken as object, unlike every other seek here. The value goes into the key
            // array unconverted, so the caller supplies a value of the type the PKEY index holds;
            // the PKEY property reads an int.
            return base.SeekIgnoreNullValues(new object[] { "pkey", pkey });
        }

        /// <summary>
        /// Seek for an exact record, based on the specified values. The factnr will be searched for the index FACTNR.
        /// </summary>
        public bool Seek_FACTNR(SeekString factnr)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("FACTNR");
            // The factnr key is also the third key of the DEBNR index and the second key of the
            // PARTIJNR index. This method searches on it alone.
            return base.SeekIgnoreNullValues(new object[] { "factnr", factnr });
        }

        /// <summary>
        /// Seek for an exact record, based on the specified values. The debnr will be searched for the index LEVDAT.<para/>
        /// The optional values (subdeb, leverdat) will also be searched for the 'best match'.
        /// </summary>
        public bool Seek_LEVDAT(SeekString debnr, SeekString? subdeb = null, DateTime? leverdat = null)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("LEVDAT");
            // The leverdat key reads the LEVERDAT field, which is held as a date (FieldGetD), so a
            // time part is not expected to take part in the match.
            return base.SeekIgnoreNullValues(new object[] { "debnr", debnr, "subdeb", subdeb, "leverdat", leverdat });
        }

        /// <summary>
        /// Seek for an exact record, based on the specified values. The floridaysalesorderid will be searched for the index FloridaySalesOrderId.
        /// </summary>
        public bool Seek_FloridaySalesOrderId(SeekString floridaysalesorderid)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("FloridaySalesOrderId");
            // The key name is the field name in lower case, as with every other exact seek in this
            // class.
            return base.SeekIgnoreNullValues(new object[] { "floridaysalesorderid", floridaysalesorderid });
        }

        /// <summary>
        /// Seek for an exact record, based on the specified values. The deliveryorderid will be searched for the index DeliveryOrderId.
        /// </summary>
        public bool Seek_DeliveryOrderId(SeekString deliveryorderid)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("DeliveryOrderId");
            // This is a single-key seek and needs an exact match on deliveryorderid.
            return base.SeekIgnoreNullValues(new object[] { "deliveryorderid", deliveryorderid });
        }

        /// <summary>
        /// Seek for an exact record, based on the specified values. The artnr will be searched for the index ARTNR.
        /// </summary>
        public bool Seek_ARTNR(SeekString artnr)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("ARTNR");
            return base.SeekIgnoreNullValues(new object[] { "artnr", artnr });
        }

        /// <summary>
        /// Seek for an exact record, based on the specified values. The exbarcode will be searched for the index EXBARCODE.
        /// </summary>
        public bool Seek_EXBARCODE(Int64 exbarcode)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("EXBARCODE");
            // The EXBARCODE index is keyed on the Int64 field, not on the string field EXBARCODE2.
            return base.SeekIgnoreNullValues(new object[] { "exbarcode", exbarcode });
        }

        /// <summary>
        /// SeekSoft for an record that equals or is bigger, based on the specified values. The dateTime will be searched for the index DATUM.
        /// </summary>
        public bool SeekSoft_DATUM(DateTime dateTime)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("DATUM");
            // This is the only soft seek: it lands on the first record whose key equals or exceeds
            // dateTime. The key name here is written as the field name ORDDAT in upper case, while
            // the exact Seek_DATUM passes "orddat".
            return base.SeekSoftIgnoreNullValues(new object[] { "ORDDAT", dateTime });
        }
    }
}
