using System;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

namespace ZenviLio
{
    /// <summary>
    /// Datalog van dictionarywijzigingen.
    /// </summary>
    public class DATABLOG : Table<DATABLOG>
    {
        /// <summary>
        /// Together with PRIMKEY and SECKEY, these three names are the leading key columns of every
        /// index except _MODIFYTIME, so renaming or resizing them affects lookups on all four of
        /// those indexes.
        /// </summary>
        public FieldString FORMNAME, TABLENAME, FIELDNAME;
        public FieldMemo OLDVALUE, NEWVALUE;
        public FieldDateTime MODIFYTIME;

        /// <summary>Gebruiker die de wijziging gedaan heeft.</summary>
        public FieldString USERID;

        /// <summary>Primaire sleutel van het gewijzigde record.</summary>
        public FieldString PRIMKEY;

        /// <summary>Secundaire sleutel (gebruikt bij DTL-records).</summary>
        public FieldString SECKEY;

        /// <summary>Naam van het veld waar PRIMKEY mee gematcht wordt.</summary>
        public FieldString PRIMFIELD;

        /// <summary>Naam van het veld waar SECKEY mee gematcht wordt.</summary>
        public FieldString SECFIELD;

        /// <summary>Oude waarde, binair formaat.</summary>
        public FieldBlob OLDVALUEB;

        /// <summary>Oude waarde, string-formaat.</summary>
        public FieldString OLDVALUEC;

        /// <summary>Oude waarde, logische waarde.</summary>
        public FieldBoolean OLDVALUEL;

        /// <summary>Oude waarde, datumwaarde.</summary>
        public FieldDate OLDVALUED;

        /// <summary>Oude waarde, floating point waarde.</summary>
        public FieldDouble OLDVALUEF;

        /// <summary>Oude waarde, gehele waarde.</summary>
        public FieldInteger OLDVALUEI;

        /// <summary>Oude waarde, kort geheel getal.</summary>
        public FieldShort OLDVALUESI;

        /// <summary>Oude waarde, tijdsaanduiding.</summary>
        public FieldTime OLDVALUET;

        /// <summary>Oude waarde, datum/tijd.</summary>
        public FieldDateTime OLDVALUETS;

        /// <summary>Nieuwe waarde, binair formaat.</summary>
        public FieldBlob NEWVALUEB;

        /// <summary>Nieuwe waarde, string-formaat.</summary>
        public FieldString NEWVALUEC;

        /// <summary>Nieuwe waarde, logische waarde.</summary>
        public FieldBoolean NEWVALUEL;

        /// <summary>Nieuwe waarde, datumwaarde.</summary>
        public FieldDate NEWVALUED;

        /// <summary>Nieuwe waarde, floating point waarde.</summary>
        public FieldDouble NEWVALUEF;

        /// <summary>Nieuwe waarde, gehele waarde.</summary>
        public FieldInteger NEWVALUEI;

        /// <summary>Nieuwe waarde, kort geheel getal.</summary>
        public FieldShort NEWVALUESI;

        /// <summary>Nieuwe waarde, waarde tijdsaanduiding.</summary>
        public FieldTime NEWVALUET;

        /// <summary>Nieuwe waarde, datum/tijd.</summary>
        public FieldDateTime NEWVALUETS;

        /// <summary>Type veld.</summary>
        public FieldInteger FIELDTYPE;

        /// <summary>Oude waarde, gehele waarde met 64 bits.</summary>
        public FieldLong OLDVALUELI;

        /// <summary>Nieuwe waarde, gehele waarde met 64 bits.</summary>
        public FieldLong NEWVALUELI;

        /// <summary>Indien het veld als sleutel in een DTL record voorkomt, de waarde van de sleutel in het masterrecord.</summary>
        public FieldString FROMPRIMKEY;

        /// <summary>
        /// Als deze boolean op true staat, dan moet deze wijziging ook naar de webshop gestuurd worden.
        /// </summary>
        public FieldBoolean Webshop;
        /// <summary>
        /// Guid variants of the old and new value, filled alongside the other typed value pairs.
        /// </summary>
        public FieldGuid OLDVALUEG, NEWVALUEG;

        public FieldString Opmerking;

        /// <summary>Wijzigingstijd.</summary>
        public IndexBTree _MODIFYTIME;

        /// <summary>Formuliernaam, tabelnaam, primaire sleutel en secundaire sleutel.</summary>
        public IndexBTree _FORMKEY;

        /// <summary>Tabelnaam, veldnaam, primaire sleutel en secundaire sleutel.</summary>
        public IndexBTree _TABLENAME;

        /// <summary>Formuliernaam, tabelnaam, veldnaam, primaire sleutel en secundaire sleutel.</summary>
        public IndexBTree _FORMNAME;

        /// <summary>Formuliernaam, primaire sleutel en secundaire sleutel.</summary>
        public IndexBTree _FORMKEY2;

        /// <summary>
        /// Only the name and page size are set here; fields and indexes are built in InitFields and
        /// InitIndexes.
        /// </summary>
        public DATABLOG()
        {
            Name = "DATABLOG";
            // Index pages of 1024 are used because the key columns are wide: the FORMNAME index
            // alone spans 50+30+30+50+50 = 210 characters.
            IndexPageSize = 1024;
            // The export filter selects rows by MODIFYTIME, so debug exports of the log are
            // bounded by change time through {0}.
            SetExportDebug(false, 5, "MODIFYTIME >= {0}");
        }

        /// <summary>
        /// The trailing comments give each field's type in the BASIC definition; keep names,
        /// lengths and order matched to it.
        /// </summary>
        public override void InitFields()
        {
            // Fields uit de BASIC-definitie
            FORMNAME = this.String("FORMNAME", 50, "Formulier", null);       // FIELD FORMNAME : STRING LENGTH 50
            TABLENAME = this.String("TABLENAME", 30, "Tabel", null);        // FIELD TABLENAME : STRING LENGTH 30
            FIELDNAME = this.String("FIELDNAME", 30, "Veld", null);        // FIELD FIELDNAME : STRING LENGTH 30
            OLDVALUE = this.Memo("OLDVALUE", "Oude waarde", null);      // FIELD OLDVALUE : STRING
            NEWVALUE = this.Memo("NEWVALUE", "Nieuwe waarde", null);      // FIELD NEWVALUE : STRING
            MODIFYTIME = this.DateTime("MODIFYTIME", null, "Wijzigingsmoment");   // FIELD MODIFYTIME : DATETIME
            USERID = this.String("USERID", 8, "Gebruikersnaam", null);        // FIELD USERID : STRING LENGTH 8
            PRIMKEY = this.String("PRIMKEY", 50, "Primaire sleutel", null);        // FIELD PRIMKEY : STRING LENGTH 50
            SECKEY = this.String("SECKEY", 50, "Secundaire sleutel", null);        // FIELD SECKEY : STRING LENGTH 50
            PRIMFIELD = this.String("PRIMFIELD", 30, "Bijbehorend veld bij primaire sleutel", null);        // FIELD PRIMFIELD : STRING LENGTH 30
            SECFIELD = this.String("SECFIELD", 30, "Bijbehorend veld bij secundaire sleutel", null);        // FIELD SECFIELD : STRING LENGTH 30

            // Oude waarden. Maak halverwege onderscheid tussen velden met en zonder lengtebeperking.
            OLDVALUEB = this.Blob("OLDVALUEB", true, null);      // FIELD OLDVALUEB : STRING
            // Only 20 characters are kept in the short string form; longer text goes into the memo
            // or blob variant.
            OLDVALUEC = this.String("OLDVALUEC", 20, null, null);        // FIELD OLDVALUEC : STRING LENGTH 20
            OLDVALUEL = this.Boolean("OLDVALUEL", null, null);       // FIELD OLDVALUEL : BOOLEAN
            OLDVALUED = this.Date("OLDVALUED", null);        // FIELD OLDVALUED : DATE
            // The old float is stored with 2 decimals, while NEWVALUEF uses 0, so old and new
            // floats are not stored with the same precision.
            OLDVALUEF = this.Double("OLDVALUEF", 2, null, null);       // FIELD OLDVALUEF : FLOAT DECIMALS 2
            OLDVALUEI = this.Integer("OLDVALUEI", null, null, null);       // FIELD OLDVALUEI : INTEGER
            OLDVALUESI = this.Short("OLDVALUESI", null, null);      // FIELD OLDVALUESI : SHORT INTEGER
            OLDVALUET = this.Time("OLDVALUET", null);        // FIELD OLDVALUET : TIME
            OLDVALUETS = this.DateTime("OLDVALUETS", null, null);     // FIELD OLDVALUETS : TIME STAMP

            // Nieuwe waarden, nog een keer hetzelfde maar nu met .NEW ipv .OLD.
            NEWVALUEB = this.Blob("NEWVALUEB", true, null);      // FIELD NEWVALUEB : STRING
            NEWVALUEC = this.String("NEWVALUEC", 20, null, null);        // FIELD NEWVALUEC : STRING LENGTH 20
            NEWVALUEL = this.Boolean("NEWVALUEL", null, null);       // FIELD NEWVALUEL : BOOLEAN
            NEWVALUED = this.Date("NEWVALUED", null);        // FIELD NEWVALUED : DATE
            // Decimals 0 here, unlike OLDVALUEF's 2.
            NEWVALUEF = this.Double("NEWVALUEF", 0, null, null);       // FIELD NEWVALUEF : FLOAT
            NEWVALUEI = this.Integer("NEWVALUEI", null, null, null);       // FIELD NEWVALUEI : INTEGER
            NEWVALUESI = this.Short("NEWVALUESI", null, null);      // FIELD NEWVALUESI : SHORT INTEGER
            NEWVALUET = this.Time("NEWVALUET", null);        // FIELD NEWVALUET : TIME
            NEWVALUETS = this.DateTime("NEWVALUETS", null, null);     // FIELD NEWVALUETS : DATETIME

            // Each log row carries the field's type code, which tells which typed value pair is in
            // use.
            FIELDTYPE = this.Integer("FIELDTYPE", null, null, null);       // FIELD FIELDTYPE : INTEGER
            // The final false argument is passed the same way for both 64-bit values, so the old
            // and new values are defined alike.
            OLDVALUELI = this.Long("OLDVALUELI", null, null, null, false);       // FIELD OLDVALUELI : LONG LONG INTEGER
            NEWVALUELI = this.Long("NEWVALUELI", null, null, null, false);       // FIELD NEWVALUELI : LONG LONG INTEGER
            // Only 10 characters, while PRIMKEY allows 50, so a master key longer than 10
            // characters does not fit.
            FROMPRIMKEY = this.String("FROMPRIMKEY", 10, null, null);        // FIELD FROMPRIMKEY : STRING LENGTH 10
            Webshop = this.Boolean("Webshop", null, null);       // FIELD Webshop : BOOLEAN  
            OLDVALUEG = this.Guid("OLDVALUEG", null, null);       // FIELD OLDVALUEG : NODECODE
            NEWVALUEG = this.Guid("NEWVALUEG", null, null);       // FIELD NEWVALUEG : NODECODE
            Opmerking = this.String("Opmerking", 50, null, null);      // FIELD Opmerking : STRING
        }

        /// <summary>
        /// Every index except _MODIFYTIME ends in PRIMKEY, SECKEY, so each one lists the entries
        /// for a single record together.
        /// </summary>
        public override void InitIndexes()
        {   // Hieronder de mogelijke indexen overnemen uit de BASIC-definitie.

            _MODIFYTIME = Index("MODIFYTIME").With(MODIFYTIME);
            // Leaves FIELDNAME out so that all changes to one record within a form and table group
            // together, whichever field changed.
            _FORMKEY = Index("FORMKEY").With(FORMNAME).With(TABLENAME).With(PRIMKEY).With(SECKEY);
            _TABLENAME = Index("TABLENAME").With(TABLENAME).With(FIELDNAME).With(PRIMKEY).With(SECKEY);
            _FORMNAME = Index("FORMNAME").With(FORMNAME).With(TABLENAME).With(FIELDNAME).With(PRIMKEY).With(SECKEY);
            // Leaves TABLENAME out, for searching a form's changes by key across all its tables.
            _FORMKEY2 = Index("FORMKEY2").With(FORMNAME).With(PRIMKEY).With(SECKEY);
        }
    }
}
