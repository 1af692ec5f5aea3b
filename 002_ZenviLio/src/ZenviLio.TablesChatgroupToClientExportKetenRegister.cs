/*
 * Declares the schema of several tables for the Pelvirel.Data.Meta layer. Each class sets its
 * table name in its constructor. InitFields creates the typed columns and stores them in public
 * fields. InitIndexes builds named B-tree indexes from those columns. Some classes also override
 * GetPrimaryKey and InitRelations. The index, key and relation methods read the field objects, so
 * InitFields must have run first, or they would pass null fields.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;


namespace ZenviLio
{
    /// <summary>
    /// Stored table name is set in the constructor; column and index names come from nameof, so
    /// renaming a C# field also renames the stored column or index.
    /// </summary>
    public class CHATGROUP : Table
    {
        public FieldString GROUPID;
        public FieldLong COMMID;
        public FieldString CREATOR;
        public FieldDateTime CREATED;
        public FieldLong ROWID;
        public FieldBoolean INACTIVE;
        public FieldDateTime DELETED;

        public IndexBTree _GROUPID;
        public IndexBTree _COMMID;

        public CHATGROUP()
        {
            this.Name = "CHATGROUP";
        }

        public override void InitFields()
        {
            // GROUPID and CREATOR share the width 8.
            GROUPID = this.String(nameof(GROUPID), 8);
            COMMID = this.Long(nameof(COMMID));
            CREATOR = this.String(nameof(CREATOR), 8);
            CREATED = this.DateTime(nameof(CREATED));
            ROWID = this.Long(nameof(ROWID));
            INACTIVE = this.Boolean(nameof(INACTIVE));
            DELETED = this.DateTime(nameof(DELETED));
        }

        public override void InitIndexes()
        {
            // Each index here covers a single column and takes the column's own name.
            _GROUPID = this.Index(nameof(GROUPID)).With(GROUPID);
            _COMMID = this.Index(nameof(COMMID)).With(COMMID);
        }
    }

    public class CHBETAAL : Table
    {
        public FieldString DEBNR;
        public FieldString FACTNR;
        public FieldDate FACTDAT;
        public FieldDate BETDAT;
        public FieldString BETCODE;
        public FieldDouble BEDRAG;
        public FieldString VALUTA;
        public FieldBoolean BOEKHOUD;

        public IndexBTree _DEBNR;

        public CHBETAAL()
        {
            this.Name = "CHBETAAL";
        }

        public override void InitFields()
        {
            // DEBNR has width 6, the same as DEBNR in CHPOSTEN and CLESTATREG.
            DEBNR = this.String(nameof(DEBNR), 6);
            FACTNR = this.String(nameof(FACTNR), 25);
            FACTDAT = this.Date(nameof(FACTDAT));
            BETDAT = this.Date(nameof(BETDAT));
            BETCODE = this.String(nameof(BETCODE), 6);
            BEDRAG = this.Double(nameof(BEDRAG), 2);
            VALUTA = this.String(nameof(VALUTA), 6);
            BOEKHOUD = this.Boolean(nameof(BOEKHOUD));
        }

        public override void InitIndexes()
        {
            // Despite its name, this index is composite: entries are ordered by DEBNR, then FACTNR
            // within each DEBNR.
            _DEBNR = this.Index(nameof(DEBNR)).With(DEBNR).With(FACTNR);
        }
    }

    public class CHLOG : Table
    {
        public FieldInteger ID;
        public FieldMemo OMSCHRIJVING;
        public FieldString RELEASE;
        public FieldString FSVERSION;
        public FieldString COMMITID;
        public FieldDate COMMITDATE;

        public IndexBTree _ID;
        public IndexBTree _COMMITDATE;
        public IndexBTree _COMMITID;
        public IndexBTree _FSVERSION_COMMITDATE;

        /// <summary>
        /// CHLOG is the only table here that calls SetExportDebug(true).
        /// </summary>
        public CHLOG() : base()
        {
            this.Name = "CHLOG";
            this.SetExportDebug(true);
        }

        public override void InitFields()
        {
            ID = this.Integer(nameof(ID));
            OMSCHRIJVING = this.Memo(nameof(OMSCHRIJVING));
            RELEASE = this.String(nameof(RELEASE), 30);
            FSVERSION = this.String(nameof(FSVERSION), 30);
            COMMITID = this.String(nameof(COMMITID), 64);
            COMMITDATE = this.Date(nameof(COMMITDATE));
        }

        public override void InitIndexes()
        {
            _ID = this.Index(nameof(ID)).With(ID);
            _COMMITDATE = this.Index(nameof(COMMITDATE)).With(COMMITDATE);
            _COMMITID = this.Index(nameof(COMMITID)).With(COMMITID);
            // The index name is concatenated to "FSVERSION_COMMITDATE". Rows sort by FSVERSION,
            // then COMMITDATE within each one.
            _FSVERSION_COMMITDATE = this.Index(nameof(FSVERSION) + "_" + nameof(COMMITDATE)).With(FSVERSION).With(COMMITDATE);
        }
    }

    public class CHLOGUSERS : Table
    {
        public FieldString USERID;
        public FieldInteger VERSIE;

        public IndexBTree _USERID;
        public IndexBTree _VERSIE;

        public CHLOGUSERS()
        {
            this.Name = "CHLOGUSERS";
        }

        public override void InitFields()
        {
            USERID = this.String(nameof(USERID), 8);
            VERSIE = this.Integer(nameof(VERSIE));
        }

        public override void InitIndexes()
        {
            _USERID = this.Index(nameof(USERID)).With(USERID);
            _VERSIE = this.Index(nameof(VERSIE)).With(VERSIE);
        }
    }

    /// <summary>
    /// Unlike CHATGROUP and the other non-generic tables, this one passes its own type to
    /// Table&lt;T&gt;. It declares fifteen columns and five indexes.
    /// </summary>
    public class CHPOSTEN : Table<CHPOSTEN>
    {
        public FieldString DEBNR;
        public FieldString FACTNR;
        public FieldDate FACTDAT;
        public FieldDouble FACTBEDR;
        public FieldString VALUTA;
        public FieldBoolean RETCHECK;
        public FieldString OMSCHRIJVING;
        public FieldString OPMERKING;
        public FieldDouble GOEDBEDR;
        public FieldDouble AFBOEKBEDR;
        public FieldLong CRPOSTID;
        public FieldBoolean KASBOEK;
        public FieldInteger KASBOEKID;
        public FieldLong BIJLAGE;
        public FieldString BOEKSTUKNR;

        public IndexBTree _FACTNR;
        public IndexBTree _DEBNR;
        public IndexBTree _FACTDAT;
        public IndexBTree _DEB_FACT;
        public IndexBTree _CRPOSTID;

        public CHPOSTEN()
        {
            this.Name = "CHPOSTEN";
        }

        public override void InitFields()
        {
            DEBNR = this.String(nameof(DEBNR), 6);
            FACTNR = this.String(nameof(FACTNR), 25);
            FACTDAT = this.Date(nameof(FACTDAT));
            FACTBEDR = this.Double(nameof(FACTBEDR), 2);
            VALUTA = this.String(nameof(VALUTA), 6);
            RETCHECK = this.Boolean(nameof(RETCHECK));
            // OMSCHRIJVING is a fixed-width string of 100 here, whereas CHLOG stores a column of
            // the same name as a Memo.
            OMSCHRIJVING = this.String(nameof(OMSCHRIJVING), 100);
            OPMERKING = this.String(nameof(OPMERKING), 100);
            GOEDBEDR = this.Double(nameof(GOEDBEDR), 2);
            AFBOEKBEDR = this.Double(nameof(AFBOEKBEDR), 2);
            CRPOSTID = this.Long(nameof(CRPOSTID));
            KASBOEK = this.Boolean(nameof(KASBOEK));
            KASBOEKID = this.Integer(nameof(KASBOEKID));
            BIJLAGE = this.Long(nameof(BIJLAGE));
            BOEKSTUKNR = this.String(nameof(BOEKSTUKNR), 10);
        }

        public override void InitIndexes()
        {
            // The key is computed per row r by applying UPPER to FACTNR[r] rather than taking the
            // raw column. Lookups through _FACTNR therefore need a key in that same transformed
            // form, while _DEB_FACT below uses FACTNR as stored.
            _FACTNR = Index(nameof(FACTNR)).With(r => UPPER(FACTNR[r]));
            _DEBNR = Index(nameof(DEBNR)).With(DEBNR);
            _FACTDAT = Index(nameof(FACTDAT)).With(FACTDAT);
            // Pairs DEBNR with FACTNR, the same column order as the _DEBNR index of CHBETAAL.
            _DEB_FACT = Index("DEB_FACT").With(DEBNR).With(FACTNR);
            _CRPOSTID = Index(nameof(CRPOSTID)).With(CRPOSTID);
        }
    }

    public class CLEARTGRPKENM : Table<CLEARTGRPKENM>
    {
        public FieldString ARTGRPCOD;
        public FieldString TYPEKEY;
        public FieldString KENMCODE;
        public FieldBoolean NIETOVERSCHRIJVEN;

        public IndexBTree _ARTKEYCOD;

        public CLEARTGRPKENM()
        {
            this.Name = "CLEARTGRPKENM";

            // Only this table and CLEKENMERKWAARDE set IndexPageSize; both carry indexes over
            // 100-wide string columns.
            this.IndexPageSize = 1024;
        }

        /// <summary>
        /// The primary key orders TYPEKEY before ARTGRPCOD, the reverse of the leading columns of
        /// _ARTKEYCOD. Code that builds a key must follow the order returned here.
        /// </summary>
        public override Field[] GetPrimaryKey()
        {
            return new Field[] { TYPEKEY, ARTGRPCOD };
        }

        public override void InitFields()
        {
            ARTGRPCOD = String(nameof(ARTGRPCOD), 8);
            TYPEKEY = String(nameof(TYPEKEY), 100);
            KENMCODE = String(nameof(KENMCODE), 100);
            NIETOVERSCHRIJVEN = Boolean(nameof(NIETOVERSCHRIJVEN));
        }

        public override void InitIndexes()
        {
            // Three-column index: ARTGRPCOD, then TYPEKEY, then KENMCODE. A lookup by ARTGRPCOD
            // alone or ARTGRPCOD plus TYPEKEY can use its prefix.
            _ARTKEYCOD = Index("ARTKEYCOD").With(ARTGRPCOD).With(TYPEKEY).With(KENMCODE);
        }

        /// <summary>
        /// Empty override: this table declares no relations.
        /// </summary>
        public override void InitRelations()
        {
        }
    }

    public class CLEKENMERKTYPE : Table<CLEKENMERKTYPE>
    {
        public FieldString KEY;
        public FieldString TEXT;

        public IndexBTree _KEY;

        public CLEKENMERKTYPE()
        {
            this.Name = "CLEKENMERKTYPE";
        }

        public override Field[] GetPrimaryKey()
        {
            // KEY alone is the primary key, and _KEY below indexes the same single column.
            return new Field[] { KEY };
        }

        public override void InitFields()
        {
            // KEY has width 100, the same as TYPEKEY in CLEKENMERKWAARDE and CLEARTGRPKENM. No
            // relation between these tables is declared in this code.
            KEY = this.String(nameof(KEY), 100);
            TEXT = this.String(nameof(TEXT), 100);
        }

        public override void InitIndexes()
        {
            _KEY = Index(nameof(KEY)).With(KEY);
        }

        public override void InitRelations()
        {
        }
    }

    public class CLEKENMERKWAARDE : Table<CLEKENMERKWAARDE>
    {
        public FieldString TYPEKEY;
        public FieldString CODE;
        public FieldString TEXT;

        public IndexBTree _KEYCODE;

        public CLEKENMERKWAARDE()
        {
            this.Name = "CLEKENMERKWAARDE";

            this.IndexPageSize = 1024;
        }

        public override Field[] GetPrimaryKey()
        {
            // The primary key columns appear in the same order as in the KEYCODE index.
            return new Field[] { TYPEKEY, CODE };
        }

        public override void InitFields()
        {
            TYPEKEY = this.String(nameof(TYPEKEY), 100);
            CODE = this.String(nameof(CODE), 100);
            TEXT = this.String(nameof(TEXT), 100);
        }

        public override void InitIndexes()
        {
            _KEYCODE = Index("KEYCODE").With(TYPEKEY).With(CODE);
        }

        public override void InitRelations()
        {
        }
    }

    public class CLESTATREG : Table
    {
        public FieldString DEBNR;
        public FieldString ORDNR;
        public FieldString REFNR;
        public FieldDateTime CREATIE;
        public FieldBlob STATUS;

        public IndexBTree _DEBORD;

        public CLESTATREG()
        {
            this.Name = "CLESTATREG";
        }

        public override void InitFields()
        {
            DEBNR = String(nameof(DEBNR), 6);
            ORDNR = String(nameof(ORDNR), 10);
            REFNR = String(nameof(REFNR), 25);
            CREATIE = DateTime(nameof(CREATIE));
            // The second argument to Blob is passed as true. No other column in this code is a
            // Blob.
            STATUS = Blob(nameof(STATUS), true);
        }

        public override void InitIndexes()
        {
            // Composite index: DEBNR first, then ORDNR.
            _DEBORD = Index("DEBORD").With(DEBNR).With(ORDNR);
        }
    }

    public class CLEVerklaring : Table
    {
        public FieldLong ID;
        public FieldString Eis;
        public FieldString LandCod;
        public FieldString Product;
        public FieldString Waarde;


        public IndexBTree _ID;
        public IndexBTree _Eis;

        public CLEVerklaring() : base()
        {
            this.Name = "CLEVerklaring";
        }
        /// <summary>
        /// The collection expression [ID] yields a one-element Field array, like the explicit
        /// arrays in the tables above.
        /// </summary>
        public override Field[] GetPrimaryKey()
        {
            return [ID];
        }

        public override void InitFields()
        {
            // ID is the only Long column here given a defaultSize argument, and the value is
            // passed through unchanged.
            ID = this.Long(nameof(ID), defaultSize: 371);
            Eis = this.String(nameof(Eis), 8);
            LandCod = this.String(nameof(LandCod), 2);
            Product = this.String(nameof(Product), 70);
            Waarde = this.String(nameof(Waarde), 70);
        }

        public override void InitIndexes()
        {
            _ID = this.Index(nameof(ID)).With(ID);
            // Stored under the name "Eis" but composite: Eis, then LandCod. LandCod has width 2.
            _Eis = this.Index(nameof(Eis)).With(Eis).With(LandCod);
        }
    }

    public class CLEVerklaringGroep : Table<CLEVerklaringGroep>
    {
        public FieldLong ID;
        public FieldInteger GroepCod;
        public FieldString Omschrijving;
        public FieldString CleVerklaringEis;

        public IndexBTree _ID;
        public IndexBTree _Eis;

        /// <summary>
        /// Filled by InitRelations and links each row to one CLEVerklaring row.
        /// </summary>
        public Relation CleVerklaring;

        public CLEVerklaringGroep() : base()
        {
            this.Name = "CLEVerklaringGroep";
        }
        public override Field[] GetPrimaryKey()
        {
            return [ID];
        }

        public override void InitFields()
        {
            ID = this.Long(nameof(ID), defaultSize: 374);
            GroepCod = this.Integer(nameof(GroepCod));
            Omschrijving = this.String(nameof(Omschrijving), 30);
            // Width 8 matches Eis in CLEVerklaring, so any stored Eis value fits here for the
            // relation match.
            CleVerklaringEis = this.String(nameof(CleVerklaringEis), 8);
        }
        public override void InitIndexes()
        {
            _ID = this.Index(nameof(ID)).With(ID);
        }

        public override void InitRelations()
        {
            // Matches this row's CleVerklaringEis against the target's Eis. Eis is not
            // CLEVerklaring's primary key, and the target's Eis index also includes LandCod.
            this.CleVerklaring = this.RelationToOne<CLEVerklaring>(nameof(CleVerklaring)).WithSourceKeys(CleVerklaringEis).WithTargetKeys(a => a.Eis);
        }
    }

    public class ClientExportKetenRegister : Table<ClientExportKetenRegister>
    {
        /// <summary>
        /// Assigned in InitRelations; links a row to a PARTIJ row through PartijNr.
        /// </summary>
        public Relation Partij;

        /// <summary>
        /// Columns are typed with fully qualified Pelvirel.Data.Meta names; these are the same
        /// types the other tables use through the using directive.
        /// </summary>
        public Pelvirel.Data.Meta.FieldLong Id;
        public Pelvirel.Data.Meta.FieldLong VPartijNr;
        public Pelvirel.Data.Meta.FieldString LandCode;
        public Pelvirel.Data.Meta.FieldString ClientExportKeuringReferentie;
        public Pelvirel.Data.Meta.FieldDate ClientExportKeuringDatum;
        public Pelvirel.Data.Meta.FieldString ClientExportKeuringUserId;
        public Pelvirel.Data.Meta.FieldDateTime ClientExportGoedKeuringsDatum;
        public Pelvirel.Data.Meta.FieldLong PartijNr;
        /// <summary>
        /// IsExpired is still created in InitFields, so the column stays in the schema; the
        /// attribute only makes uses of the field raise compiler warnings.
        /// </summary>
        [Obsolete("Kijken naar ExpiryDate, niet deze")]
        public Pelvirel.Data.Meta.FieldBoolean IsExpired;
        public Pelvirel.Data.Meta.FieldShort Status;
        public Pelvirel.Data.Meta.FieldDateTime ExpiryDate;
        public Pelvirel.Data.Meta.FieldInteger ConsigmentID;
        public Pelvirel.Data.Meta.FieldInteger AantalIngeschoten;
        public Pelvirel.Data.Meta.FieldDateTime CreatieDatum;
        public Pelvirel.Data.Meta.FieldInteger AantalZendingIngeschoten;
        public Pelvirel.Data.Meta.FieldInteger ExtraProductionBatchID;

        public Pelvirel.Data.Meta.IndexBTree _Id;
        public Pelvirel.Data.Meta.IndexBTree _VPartijNrLandCode;
        /// <summary>
        /// The field name differs in case from the stored index name, which InitIndexes takes from
        /// nameof(ClientExportKeuringDatum).
        /// </summary>
        public Pelvirel.Data.Meta.IndexBTree _CLientExportKeuringDatum;
        public Pelvirel.Data.Meta.IndexBTree _VPartijNr;
        public Pelvirel.Data.Meta.IndexBTree _ExpiryDate;
        public ClientExportKetenRegister()
            : base()
        {
            this.Name = "ClientExportKetenRegister";
        }

        public override Field[] GetPrimaryKey()
        {
            return [Id];
        }

        public override void InitFields()
        {
            // Id carries a defaultSize of 256, like the ID columns of the CLEVerklaring tables.
            Id = this.Long(nameof(Id), defaultSize: 256);
            VPartijNr = this.Long(nameof(VPartijNr));
            // LandCode has width 3, while LandCod in CLEVerklaring has width 2.
            LandCode = this.String(nameof(LandCode), 3);
            ClientExportKeuringReferentie = this.String(nameof(ClientExportKeuringReferentie), 4);
            ClientExportKeuringDatum = this.Date(nameof(ClientExportKeuringDatum));
            ClientExportKeuringUserId = this.String(nameof(ClientExportKeuringUserId), 8);
            ClientExportGoedKeuringsDatum = this.DateTime(nameof(ClientExportGoedKeuringsDatum));
            PartijNr = this.Long(nameof(PartijNr));
            IsExpired = this.Boolean(nameof(IsExpired));
            Status = this.Short(nameof(Status));
            ExpiryDate = this.DateTime(nameof(ExpiryDate));
            ConsigmentID = this.Integer(nameof(ConsigmentID));
            AantalIngeschoten = this.Integer(nameof(AantalIngeschoten));
            CreatieDatum = this.DateTime(nameof(CreatieDatum));
            AantalZendingIngeschoten = this.Integer(nameof(AantalZendingIngeschoten));
            ExtraProductionBatchID = this.Integer(nameof(ExtraProductionBatchID));
        }

        public override void InitIndexes()
        {
            _Id = Index(nameof(Id)).With(Id);
            // Both this index and _VPartijNr lead with VPartijNr. This one adds LandCode, so it
            // orders entries first by VPartijNr and then by LandCode.
            _VPartijNrLandCode = Index("VPartijNrLandCode").With(VPartijNr).With(LandCode);
            _VPartijNr = Index(nameof(VPartijNr)).With(VPartijNr);
            _CLientExportKeuringDatum = Index(nameof(ClientExportKeuringDatum)).With(ClientExportKeuringDatum);
            _ExpiryDate = Index(nameof(ExpiryDate)).With(ExpiryDate);
        }

        public override void InitRelations()
        {
            // The relation keys on PartijNr, not VPartijNr: the indexes cover VPartijNr, but
            // navigating to PARTIJ uses PartijNr.
            Partij = RelationToOne<PARTIJ>(nameof(Partij)).WithSourceKeys(PartijNr).WithTargetKeys(p => p.PARTIJNR);
        }
    }
}
