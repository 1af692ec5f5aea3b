/*
 * Declares database table schemas as classes built on the Pelvirel.Data table base types, one
 * class per table. Each constructor sets the table name, and InitFields creates the field objects
 * with their column names and sizes. InitIndexes then builds B-tree indexes from those fields, and
 * LoyaltyCustomer's InitRelations links its rows to DEBITEUR and Loyalty rows. Index and relation
 * builders read the field members, so they rely on InitFields having run first; before that the
 * members are still null. Three tables name their key through a GetPrimaryKey override,
 * LoyaltyCustomer uses PrimaryKeyAndIndex, and the rest declare no key here.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Common;
using Pelvirel.Data.Extensions;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    /// <summary>
    /// LoyaltyCustomer is the only table here that declares relations. It derives from the generic
    /// Table&lt;LoyaltyCustomer&gt;, which lets its index condition and relation selectors take
    /// typed lambdas.
    /// </summary>
    public class LoyaltyCustomer : Table<LoyaltyCustomer>
    {
        /// <summary>
        /// Both relation members are assigned only in InitRelations, so they stay null until that
        /// method has run.
        /// </summary>
        public Relation Customer;
        public Relation Loyalty;
        public FieldPrimaryKey ID;
        public FieldString CustomerID;
        public FieldInteger CustomerPoints;
        public FieldLong LoyaltyID;
        public FieldInteger LoyaltyPoints;
        public FieldInteger Color;
        public FieldDouble Multiplier;
        public FieldDouble Amount;
        public FieldDouble AmountUsed;
        public FieldDateTime Created;
        public FieldBoolean Historic;

        /// <summary>
        /// This index holds only non-historic rows; see the condition set in InitIndexes.
        /// </summary>
        public IndexBTree _CustomerID;


        public LoyaltyCustomer() 
        {
            Name = "LoyaltyCustomer";
        }
        /// <summary>
        /// The relations take CustomerID and LoyaltyID as source keys, so they read members that
        /// InitFields must already have assigned.
        /// </summary>
        public override void InitRelations()
        {
            // Joins on CustomerID equal to DEBITEUR.DEBNR. CustomerID is created with length 6,
            // the same length that DEBNR has in LYNVERDEEL and MAILCHIMP, so the values can
            // compare directly.
            Customer = RelationToOne<DEBITEUR>("Customer")
             .WithSourceKeys(CustomerID)
             .WithTargetKeys((i) => i.DEBNR);

            // Joins the Long LoyaltyID to Loyalty.ID. Each loyalty customer row resolves to at
            // most one Loyalty row.
            Loyalty = RelationToOne<Loyalty>("Loyalty")
             .WithSourceKeys(LoyaltyID)
             .WithTargetKeys((i) => i.ID);
      
      
        }
        public override void InitFields()
        {
            // Creates the key field and its index in one call, so this table needs no
            // GetPrimaryKey override and no separate ID index in InitIndexes.
            ID = PrimaryKeyAndIndex("ID");
            // The length 6 here must stay in step with DEBITEUR.DEBNR for the Customer relation to
            // keep matching.
            CustomerID = String("CustomerID", 6);
            CustomerPoints = Integer("CustomerPoints");
            LoyaltyID = Long("LoyaltyID", maximumLength: null);
            LoyaltyPoints = Integer("LoyaltyPoints");
            Color = Integer("Color");
            Multiplier = Double("Multiplier", 2);
            Amount = Double("Amount", 2);
            AmountUsed = Double("AmountUsed", 2);
            Created = DateTime("Created");
            Historic = Boolean("Historic");

      
        }
        public override void InitIndexes()
        {
            // Rows whose Historic value is true are left out of this index. A lookup by customer
            // through _CustomerID therefore only reaches current entries, while historic rows stay
            // in the table itself.
            _CustomerID = Index("CustomerID", isClustered: false)._(CustomerID).Condition((i) => Historic[i] != true);


        }

    }
    /// <summary>
    /// LYNVERDEEL has no primary key in this class and no relations; it is reached only through its
    /// two composite indexes.
    /// </summary>
    public class LYNVERDEEL : Table
    {
        public FieldString DEBNR;
        public FieldString ORDNR;
        public FieldInteger AANTAL;
        public FieldLong PARTIJNR;
        public FieldDouble PART1PRIJS;
        public FieldDouble VERKPRIJS;
        public FieldLong VERDEELID;

        public IndexBTree _DEBNR;
        public IndexBTree _PARTIJNR;

        public LYNVERDEEL() 
        {
            Name = "LYNVERDEEL";
        }
        public override void InitFields()
        {
            DEBNR = String("DEBNR", 6);
            ORDNR = String("ORDNR", 10);
            AANTAL = Integer("AANTAL");
            PARTIJNR = Long("PARTIJNR", maximumLength: null);
            PART1PRIJS = Double("PART1PRIJS", 2);
            VERKPRIJS = Double("VERKPRIJS", 2);
            VERDEELID = Long("VERDEELID", maximumLength: null);

        }
        public override void InitIndexes()
        {
            // This index is keyed on DEBNR and then PARTIJNR. It serves searches by DEBNR alone or
            // by DEBNR plus PARTIJNR, but not by PARTIJNR alone.
            _DEBNR = Index("DEBNR", isClustered: false)._(DEBNR)._(PARTIJNR);
            // This index uses the same two columns in reverse order, so a search by PARTIJNR alone
            // also has a leading-column index.
            _PARTIJNR = Index("PARTIJNR", isClustered: false)._(PARTIJNR)._(DEBNR);

        }

    }
    /// <summary>
    /// MACHINEINFO holds one row layout with four parallel groups of fields (installed flag, SP
    /// integer, version string) for the framework versions named in the members. It is indexed only
    /// on MACHINENAME.
    /// </summary>
    public class MACHINEINFO : Table
    {
        public FieldString MACHINENAME;
        public FieldString OS_USERNAME;
        public FieldString FL_USERID;
        public FieldInteger SECURITYLEVEL;
        public FieldDateTime TIMESTAMP;
        public FieldString OSVERSION;
        public FieldBoolean DOTNETV20_INSTALLED;
        public FieldInteger DOTNETV20_SP;
        public FieldString DOTNETV20_VERSION;
        public FieldBoolean DOTNETV30_INSTALLED;
        public FieldInteger DOTNETV30_SP;
        public FieldString DOTNETV30_VERSION;
        public FieldBoolean DOTNETV35_INSTALLED;
        public FieldInteger DOTNETV35_SP;
        public FieldString DOTNETV35_VERSION;
        public FieldBoolean DOTNETV40_INSTALLED;
        public FieldInteger DOTNETV40_SP;
        public FieldString DOTNETV40_VERSION;
        public FieldInteger UPGRADENR;

        /// <summary>
        /// This is a single-column, non-clustered index. Nothing here makes it unique, so several
        /// rows may share one MACHINENAME.
        /// </summary>
        public IndexBTree _MACHINENAME;

        public MACHINEINFO() 
        {
            Name = "MACHINEINFO";
        }
        public override void InitFields()
        {
            MACHINENAME = String("MACHINENAME", 20);
            OS_USERNAME = String("OS_USERNAME", 20);
            FL_USERID = String("FL_USERID", 8);
            SECURITYLEVEL = Integer("SECURITYLEVEL");
            TIMESTAMP = DateTime("TIMESTAMP");
            OSVERSION = String("OSVERSION", 50);
            DOTNETV20_INSTALLED = Boolean("DOTNETV20_INSTALLED");
            DOTNETV20_SP = Integer("DOTNETV20_SP");
            DOTNETV20_VERSION = String("DOTNETV20_VERSION", 20);
            DOTNETV30_INSTALLED = Boolean("DOTNETV30_INSTALLED");
            DOTNETV30_SP = Integer("DOTNETV30_SP");
            DOTNETV30_VERSION = String("DOTNETV30_VERSION", 20);
            DOTNETV35_INSTALLED = Boolean("DOTNETV35_INSTALLED");
            DOTNETV35_SP = Integer("DOTNETV35_SP");
            DOTNETV35_VERSION = String("DOTNETV35_VERSION", 20);
            DOTNETV40_INSTALLED = Boolean("DOTNETV40_INSTALLED");
            DOTNETV40_SP = Integer("DOTNETV40_SP");
            DOTNETV40_VERSION = String("DOTNETV40_VERSION", 20);
            UPGRADENR = Integer("UPGRADENR");

        }
        public override void InitIndexes()
        {
            _MACHINENAME = Index("MACHINENAME", isClustered: false)._(MACHINENAME);

        }

    }
    /// <summary>
    /// MAILCHIMP can be looked up either by customer number or by email address, through two
    /// separate single-column indexes.
    /// </summary>
    public class MAILCHIMP : Table
    {
        public FieldString DEBNR;
        public FieldShort MCAANHEF;
        public FieldString MCVOORNAAM;
        public FieldString MCACHTERNM;
        public FieldDate MCGEBOORTE;
        public FieldString MCCULTURE;
        public FieldString MCEMAIL;
        public FieldBoolean HFDKLANT;
        public FieldString BEDRIJF;
        public FieldString GESLACHT;
        public FieldString POSTCODE;
        public FieldString STAD;
        public FieldString LAND;
        public FieldString STRAAT;
        public FieldString BRANCHCOD;

        public IndexBTree _DEBNR;
        public IndexBTree _MCEMAIL;

        public MAILCHIMP() 
        {
            Name = "MAILCHIMP";
        }
        public override void InitFields()
        {
            DEBNR = String("DEBNR", 6);
            MCAANHEF = Short("MCAANHEF");
            MCVOORNAAM = String("MCVOORNAAM", 20);
            MCACHTERNM = String("MCACHTERNM", 30);
            MCGEBOORTE = Date("MCGEBOORTE");
            MCCULTURE = String("MCCULTURE", 10);
            MCEMAIL = String("MCEMAIL", 80);
            BEDRIJF = String("BEDRIJF", 30);
            GESLACHT = String("GESLACHT", 10);
            POSTCODE = String("POSTCODE", 10);
            STAD = String("STAD", 30);
            LAND = String("LAND", 20);
            STRAAT = String("STRAAT", 30);
            BRANCHCOD = String("BRANCHCOD", 6);
            // HFDKLANT is created last here although it is declared before BEDRIJF among the
            // members. Only the names passed to these builders tie fields to columns.
            HFDKLANT = Boolean("HFDKLANT");

        }
        public override void InitIndexes()
        {
            _DEBNR = Index("DEBNR", isClustered: false)._(DEBNR);
            _MCEMAIL = Index("MCEMAIL", isClustered: false)._(MCEMAIL);

        }

    }
    public class MAILTXT : Table
    {
        public FieldInteger TXTID;
        public FieldString OMSCHR;

        public IndexBTree _TXTID;

        public MAILTXT() 
        {
            Name = "MAILTXT";
        }
        public override void InitFields()
        {
            TXTID = Integer("TXTID");
            OMSCHR = String("OMSCHR", 128);

        }
        public override void InitIndexes()
        {
            _TXTID = Index("TXTID", isClustered: false)._(TXTID);

        }

    }
    /// <summary>
    /// In MarkeringSegment the string Code is the primary key, rather than a numeric ID.
    /// </summary>
    public class MarkeringSegment : Table
    {
        public FieldString Code;
        public FieldString Omschrijving;
        public FieldInteger DagenSchema;
        public FieldInteger kleur;
        public FieldBoolean Navigatie;
        public FieldBoolean Filter;
        public FieldInteger ResourceOmschrijvingID;
        public FieldShort SORTERING;
        public FieldInteger KleurTextID;

        public IndexBTree _Code;

        public MarkeringSegment() 
        {
            Name = "MarkeringSegment";
        }
        /// <summary>
        /// Returns a one-element array using a C# collection expression. Code is the whole key, so
        /// two segments cannot share a code if the key is enforced.
        /// </summary>
        public override Field[] GetPrimaryKey()
        {
            return [Code];
        }

        public override void InitFields()
        {
            Code = String("Code", 12);
            Omschrijving = String("Omschrijving", 50);
            kleur = Integer("kleur");
            DagenSchema = Integer("DagenSchema");
            Navigatie = Boolean("Navigatie");
            Filter = Boolean("Filter");
            ResourceOmschrijvingID = Integer("ResourceOmschrijvingID");
            SORTERING = Short("SORTERING");
            KleurTextID = Integer("KleurTextID");

        }
        public override void InitIndexes()
        {
            // This index covers the same single column as the primary key from GetPrimaryKey.
            _Code = Index("Code", isClustered: false)._(Code);

        }

    }
    /// <summary>
    /// MARKTPRIJS declares no primary key. Its only index starts with MARKTCODE.
    /// </summary>
    public class MARKTPRIJS : Table
    {
        public FieldString MARKTCODE;
        public FieldString ARTNR;
        public FieldString OMSCHR1;
        public FieldString OMSCHR2;
        public FieldString OMSCHR3;
        public FieldString OMSCHR4;
        public FieldString HWGR;
        public FieldString CLUSTER;
        public FieldDouble VERKPRIJS;

        public IndexBTree _MARKTCODE;

        public MARKTPRIJS() 
        {
            Name = "MARKTPRIJS";
        }
        public override void InitFields()
        {
            MARKTCODE = String("MARKTCODE", 6);
            ARTNR = String("ARTNR", 10);
            OMSCHR1 = String("OMSCHR1", 30);
            OMSCHR2 = String("OMSCHR2", 30);
            OMSCHR3 = String("OMSCHR3", 30);
            OMSCHR4 = String("OMSCHR4", 30);
            HWGR = String("HWGR", 6);
            CLUSTER = String("CLUSTER", 20);
            VERKPRIJS = Double("VERKPRIJS", 2);

        }
        public override void InitIndexes()
        {
            // The index is keyed on MARKTCODE and then ARTNR, so it supports listing all prices
            // for one market code and finding one article within it.
            _MARKTCODE = Index("MARKTCODE", isClustered: false)._(MARKTCODE)._(ARTNR);

        }

    }
    /// <summary>
    /// MATREG derives from the generic Table&lt;MATREG&gt; but overrides no relations. Its three
    /// indexes all include VERPMATID.
    /// </summary>
    public class MATREG : Table<MATREG>
    {
        public FieldLong BESTPARTNR;
        public FieldLong BARCODE;
        public FieldInteger VERPMATID;
        public FieldDouble GRAM;

        public IndexBTree _BESTPARTNR;
        public IndexBTree _BARCODE;
        public IndexBTree _VERPMATID;

        public MATREG() 
        {
            Name = "MATREG";
        }
        public override void InitFields()
        {
            VERPMATID = Integer("VERPMATID");
            BESTPARTNR = Long("BESTPARTNR", maximumLength: null);
            BARCODE = Long("BARCODE", maximumLength: null);
            GRAM = Double("GRAM", 2);

        }
        public override void InitIndexes()
        {
            // BESTPARTNR and BARCODE each lead their own composite index with VERPMATID second.
            // VERPMATID also gets a single-column index of its own, so lookups can start from any
            // of the three.
            _BESTPARTNR = Index("BESTPARTNR", isClustered: false)._(BESTPARTNR)._(VERPMATID);
            _BARCODE = Index("BARCODE", isClustered: false)._(BARCODE)._(VERPMATID);
            _VERPMATID = Index("VERPMATID", isClustered: false)._(VERPMATID);


        }

    }
    public class MCAANHEF : Table
    {
        public FieldShort ID;
        public FieldString TEXT;

        public IndexBTree _ID;

        public MCAANHEF() 
        {
            Name = "MCAANHEF";
        }
        public override void InitFields()
        {
            ID = Short("ID");
            TEXT = String("TEXT", 20);

        }
        public override void InitIndexes()
        {
            _ID = Index("ID", isClustered: false)._(ID);

        }

    }
    /// <summary>
    /// MESSAGE stores one numeric message ID with ten memo text columns, plus TYPE and SYSTEMID.
    /// Each of those three numeric fields has its own index.
    /// </summary>
    public class MESSAGE : Table
    {
        public FieldInteger MESSAGEID;
        /// <summary>
        /// The member carries a trailing underscore because C# does not allow a member to share its
        /// enclosing type's name. The column name passed to Memo is still "MESSAGE".
        /// </summary>
        public FieldMemo MESSAGE_;
        public FieldMemo MESSAGE_D;
        public FieldMemo MESSAGE_E;
        public FieldMemo MESSAGE_F;
        public FieldMemo MESSAGE_G;
        public FieldMemo MESSAGE_H;
        public FieldMemo MESSAGE_I;
        public FieldMemo MESSAGE_J;
        public FieldMemo MESSAGE_K;
        public FieldMemo MESSAGE_L;
        public FieldInteger TYPE;
        public FieldInteger SYSTEMID;

        public IndexBTree _MESSAGEID;
        public IndexBTree _TYPE;
        public IndexBTree _SYSTEMID;

        public MESSAGE() 
        {
            Name = "MESSAGE";
        }
        public override void InitFields()
        {
            MESSAGEID = Integer("MESSAGEID");
            MESSAGE_ = Memo("MESSAGE");
            MESSAGE_D = Memo("MESSAGE_D");
            MESSAGE_E = Memo("MESSAGE_E");
            MESSAGE_F = Memo("MESSAGE_F");
            MESSAGE_G = Memo("MESSAGE_G");
            MESSAGE_H = Memo("MESSAGE_H");
            MESSAGE_I = Memo("MESSAGE_I");
            MESSAGE_J = Memo("MESSAGE_J");
            MESSAGE_K = Memo("MESSAGE_K");
            MESSAGE_L = Memo("MESSAGE_L");
            TYPE = Integer("TYPE");
            SYSTEMID = Integer("SYSTEMID");

        }
        public override void InitIndexes()
        {
            _MESSAGEID = Index("MESSAGEID", isClustered: false)._(MESSAGEID);
            _TYPE = Index("TYPE", isClustered: false)._(TYPE);
            _SYSTEMID = Index("SYSTEMID", isClustered: false)._(SYSTEMID);

        }

    }
    /// <summary>
    /// MessageType is a two-column lookup of ID and message text, with ID as the primary key.
    /// </summary>
    public class MessageType : Table<MessageType>
    {
        public FieldLong ID;
        public FieldString Message;

        public IndexBTree _ID;

        public MessageType() 
        {
            Name = "MessageType";
        }
        public override Field[] GetPrimaryKey()
        {
            return [ID];
        }

        /// <summary>
        /// Overridden with an empty body, so this table declares no relations.
        /// </summary>
        public override void InitRelations()
        {
        }
        public override void InitFields()
        {
            ID = Long("ID", maximumLength: 390);
            Message = String("Message", 50);

        }
        public override void InitIndexes()
        {
            _ID = Index("ID", isClustered: false)._(ID);

        }

    }
    /// <summary>
    /// MiddenPrijzen uses ID as its primary key and adds separate single-column indexes on ID,
    /// article group, article number and price date.
    /// </summary>
    public class MiddenPrijzen : Table
    {
        public FieldLong ID;
        public FieldString ArtikelgroepCode;
        public FieldString ArtikelNummer;
        public FieldShort SCode1;
        public FieldInteger SWaarde;
        public FieldDouble TotaalBedrag;
        public FieldInteger TotaalAantalStelen;
        public FieldDouble PrijsPerSteel;
        public FieldDate DatumMiddenPrijs;
        public FieldString VeilCod;

        public IndexBTree _ID;
        public IndexBTree _ArtikelgroepCode;
        public IndexBTree _ArtikelNummer;
        public IndexBTree _DatumMiddenPrijs;

        public MiddenPrijzen() 
        {
            Name = "MiddenPrijzen";
        }
        /// <summary>
        /// ID is the only key column, so each MiddenPrijzen row is identified by ID alone.
        /// </summary>
        public override Field[] GetPrimaryKey()
        {
            return [ID];
        }

        public override void InitFields()
        {
            ID = Long("ID", maximumLength: 237);
            ArtikelgroepCode = String("ArtikelgroepCode", 8);
            ArtikelNummer = String("ArtikelNummer", 10);
            SCode1 = Short("SCode1");
            SWaarde = Integer("SWaarde");
            TotaalBedrag = Double("TotaalBedrag", 2);
            TotaalAantalStelen = Integer("TotaalAantalStelen");
            PrijsPerSteel = Double("PrijsPerSteel", 2);
            DatumMiddenPrijs = Date("DatumMiddenPrijs");
            VeilCod = String("VeilCod", 6);

        }
        /// <summary>
        /// Each of these four indexes covers one column only. A query filtering on article number
        /// and date together can start from either index, but neither one holds both columns.
        /// </summary>
        public override void InitIndexes()
        {
            _ID = Index("ID", isClustered: false)._(ID);
            _ArtikelgroepCode = Index("ArtikelgroepCode", isClustered: false)._(ArtikelgroepCode);
            _ArtikelNummer = Index("ArtikelNummer", isClustered: false)._(ArtikelNummer);
            _DatumMiddenPrijs = Index("DatumMiddenPrijs", isClustered: false)._(DatumMiddenPrijs);

        }

    }

}
