/*
 * Maps the ARTIKEL table onto the Pelvirel data layer as a Table<ARTIKEL> subclass. Its columns,
 * its links to other tables and its B-tree indexes are public members that start out null.
 * InitFields, InitRelations and InitIndexes fill them in. The relation and index definitions read
 * the column members, so they can only be built after InitFields has assigned those members. A row
 * is keyed on ARTNR alone. ArtnrLength sets both the width of every column that holds an article
 * number and the padding length in the ARTNR-based index keys.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System;
using System.Linq.Expressions;

namespace ZenviLio
{
    /// <summary>
    /// Eindprodukt zoals dat wordt verhandeld.
    /// </summary>
    public class ARTIKEL : Table<ARTIKEL>
    {
        /// <summary>
        /// Width given to ARTNR, INVARTNR, ALTARTNR to ALTARTNR15, VEILART, DEFARTNR and NAVAILABLE
        /// in InitFields, and the length passed to PADL in the _ARTNR and _Gearchiveerd keys.
        /// Changing it changes all of these at once. The CBRArtikel relation joins VEILART to
        /// ARTNR, so those two columns keep the same width because both use this constant.
        /// </summary>
        public const int ArtnrLength = 10;

        // Database class relations
        public Relation ARTGRPLD;
        /// <summary>
        /// Each relation member is null until InitRelations assigns it, so reading one before that
        /// override has run yields null.
        /// </summary>
        public Relation Artikelgroep;
        /// <summary>
        /// Assigned in InitRelations as a to-one link to COLOR through COLORNR. Color is built from
        /// the same target type and source key, so both members describe the same join.
        /// </summary>
        public Relation Kleur;
        public Relation ProductGroep;
        public Relation VeilGroep;
        public Relation BotanischeNaam;
        public Relation ArtikelLand;
        public Relation EPPO;
        public Relation Gewas;
        /// <summary>
        /// Self-link: VEILART of this row is matched against ARTNR of an ARTIKEL row, which may be
        /// a different article.
        /// </summary>
        public Relation CBRArtikel;
        /// <summary>
        /// Same target type and source key as Kleur.
        /// </summary>
        public Relation Color;
        /// <summary>
        /// To-many link to ALTARTIKEL rows on ARTNR. It is separate from the ALTARTNR columns
        /// stored on this row itself.
        /// </summary>
        public Relation Alternatives;
        /// <summary>
        /// To-many link whose target key is ArticleId, not a column named ARTNR.
        /// </summary>
        public Relation GrowerArticles;

        // Database class fields
        public FieldString ARTNR;
        /// <summary>
        /// Each column member is null until InitFields assigns it. InitFields creates INVARTNR
        /// before ARTNR, which is a different order from the one declared here.
        /// </summary>
        public FieldString INVARTNR;
        public FieldString ARTTXT;
        public FieldString TEXT_D;
        public FieldString TEXT_E;
        public FieldString TEXT_F;
        public FieldString TEXT_I;
        public FieldString ARTKEY;
        public FieldString ARTGRPCOD;
        /// <summary>
        /// ALTARTNR and ALTARTNR1 to ALTARTNR15 make sixteen columns. Each is created ArtnrLength
        /// wide.
        /// </summary>
        public FieldString ALTARTNR;
        public FieldString ALTARTNR1;
        public FieldString ALTARTNR2;
        public FieldString ALTARTNR3;
        public FieldString ALTARTNR4;
        public FieldString ALTARTNR5;
        public FieldString ALTARTNR6;
        public FieldString ALTARTNR7;
        public FieldString ALTARTNR8;
        public FieldString ALTARTNR9;
        public FieldString ALTARTNR10;
        public FieldString ALTARTNR11;
        public FieldString ALTARTNR12;
        public FieldString ALTARTNR13;
        public FieldString ALTARTNR14;
        public FieldString ALTARTNR15;
        public FieldString ARTBAR;
        public FieldString KLEURCOD;
        public FieldString PD_HFDGRP;
        public FieldString LIJN_GRP;
        public FieldString VEILCOD;
        public FieldInteger VERPAK_EH;
        public FieldInteger BOSAANTAL;
        /// <summary>
        /// Created with 3 as its second argument, while the price columns DEFPRIJS and DEFINKPRIJS
        /// get 2.
        /// </summary>
        public FieldDouble BOSTAKOPSL;
        public FieldString FUSTCOD;
        public FieldString GEMPRIJSCD;
        public FieldString CELCOD;
        public FieldString CELSUB;
        public FieldString EXLEVCOD;
        public FieldString LEVCOD;
        public FieldString VEILGRP;
        public FieldString VEILART;
        public FieldDouble DEFPRIJS;
        public FieldInteger COLORNR;
        public FieldDouble DEFINKPRIJS;
        /// <summary>
        /// OPSLAG1C to OPSLAG5C are declared together with OPSLAG1P to OPSLAG5P. Pairs 6 to 15 are
        /// interleaved further down, and InitFields gives the P columns of those later pairs a
        /// second argument of 0 instead of 1.
        /// </summary>
        public FieldShort OPSLAG1C;
        public FieldShort OPSLAG2C;
        public FieldShort OPSLAG3C;
        public FieldShort OPSLAG4C;
        public FieldShort OPSLAG5C;
        public FieldDouble OPSLAG1P;
        public FieldDouble OPSLAG2P;
        public FieldDouble OPSLAG3P;
        public FieldDouble OPSLAG4P;
        public FieldDouble OPSLAG5P;
        public FieldString SCANCODE;
        /// <summary>
        /// A separate integer column from BOSAANTAL. Both are created with no extra argument, so
        /// nothing in this class links their values.
        /// </summary>
        public FieldInteger BOSAANT;
        public FieldDouble VOLUME;
        public FieldShort OPSLAG6C;
        public FieldDouble OPSLAG6P;
        public FieldShort OPSLAG7C;
        public FieldDouble OPSLAG7P;
        public FieldShort OPSLAG8C;
        public FieldDouble OPSLAG8P;
        public FieldShort OPSLAG9C;
        public FieldDouble OPSLAG9P;
        public FieldShort OPSLAG10C;
        public FieldDouble OPSLAG10P;
        public FieldShort OPSLAG11C;
        public FieldDouble OPSLAG11P;
        public FieldShort OPSLAG12C;
        public FieldDouble OPSLAG12P;
        public FieldShort OPSLAG13C;
        public FieldDouble OPSLAG13P;
        public FieldShort OPSLAG14C;
        public FieldDouble OPSLAG14P;
        public FieldShort OPSLAG15C;
        public FieldDouble OPSLAG15P;
        /// <summary>
        /// Indexed as the first part of _TEMPLATE, followed by the raw ARTNR.
        /// </summary>
        public FieldBoolean TEMPLATE;
        public FieldBoolean FOTOOPLEN;
        public FieldShort LEN;
        public FieldBoolean INHKOLVE;
        public FieldBoolean INHBOSVE;
        public FieldShort VE;
        public FieldString LANDCOD;
        public FieldString EXCODE;
        public FieldBoolean ARTVOLNEW;
        public FieldBoolean ARTVOLKWEK;
        public FieldBoolean NOTIMPORT;
        public FieldString TEXT_G;
        public FieldString TEXT_H;
        public FieldString TEXT_J;
        public FieldString TEXT_K;
        public FieldString TEXT_L;
        public FieldBoolean FOTOOPS1;
        public FieldBoolean FOTOOPS2;
        public FieldBoolean FOTOOPKWEK;
        public FieldBoolean FOTOOPS3;
        public FieldString EANCODE;
        public FieldBoolean MIXBESTEL;
        public FieldBoolean NIEUW;
        /// <summary>
        /// Has a single-column index of its own. INACTDAT is not indexed.
        /// </summary>
        public FieldBoolean INACTIEF;
        public FieldDateTime INACTDAT;
        public FieldShort MINREST;
        public FieldString EXEANCOD;
        public FieldBoolean HANDBOEK;
        public FieldString BOTNAAM;
        public FieldInteger PARTINH;
        public FieldDouble POTMAATX;
        public FieldDouble KALEPRIJS;
        public FieldDouble PREINKOOP;
        public FieldInteger BOTID;
        public FieldInteger TEMPTYPE;
        public FieldInteger BESTINHFST;
        public FieldString DEFLOC;
        public FieldString PARTMARK;
        public FieldString VKC;
        public FieldDouble UITVAL;
        public FieldShort MAAKDAGEN;
        public FieldShort DEFINHLAAG;
        /// <summary>
        /// Memo column, created without a width, unlike ARTTXT and ARTTXT3, which are 50-character
        /// strings.
        /// </summary>
        public FieldMemo ARTTXT2;
        public FieldString SCANCODE2;
        /// <summary>
        /// SORT1 to SORT10 are ten short columns created with no extra argument.
        /// </summary>
        public FieldShort SORT1;
        public FieldShort SORT2;
        public FieldShort SORT3;
        public FieldShort SORT4;
        public FieldShort SORT5;
        public FieldShort SORT6;
        public FieldShort SORT7;
        public FieldShort SORT8;
        public FieldShort SORT9;
        public FieldShort SORT10;
        public FieldBoolean FIXEDBOTAN;
        public FieldString PLTPASPRT;
        /// <summary>
        /// S1VERP to S10VERP are ten boolean columns created with no extra argument.
        /// </summary>
        public FieldBoolean S1VERP;
        public FieldBoolean S2VERP;
        public FieldBoolean S3VERP;
        public FieldBoolean S4VERP;
        public FieldBoolean S5VERP;
        public FieldBoolean S6VERP;
        public FieldBoolean S7VERP;
        public FieldBoolean S8VERP;
        public FieldBoolean S9VERP;
        public FieldBoolean S10VERP;
        /// <summary>
        /// NOS1INEKT to NOS7INEKT continue as NOS8INEKT to NOS10INEKT further down the
        /// declarations.
        /// </summary>
        public FieldBoolean NOS1INEKT;
        public FieldBoolean NOS2INEKT;
        public FieldBoolean NOS3INEKT;
        public FieldBoolean NOS4INEKT;
        public FieldBoolean NOS5INEKT;
        public FieldBoolean NOS6INEKT;
        public FieldBoolean NOS7INEKT;
        public FieldInteger KMRKGRP;
        public FieldString PRODSOORT;
        public FieldString MODEL;
        public FieldMemo EXFOTOURL;
        public FieldString VERPAKOPM;
        public FieldString EXTURL;
        public FieldBoolean FOTO;
        public FieldInteger BOEKETTYPE;
        public FieldLong BOEKETSET;
        public FieldString DEFBEHAND;
        public FieldInteger ARTBARCTYP;
        public FieldInteger BOEKDAGEN;
        /// <summary>
        /// Filled by a default that InitFields gives as a lambda calling NOW().
        /// </summary>
        public FieldDateTime CREATED;
        public FieldBoolean COMART;
        public FieldBoolean NOS8INEKT;
        public FieldBoolean NOS9INEKT;
        public FieldBoolean NOS10INEKT;
        public FieldDouble KG1000;
        public FieldShort FEATURECOD;
        public FieldShort INPAKTYPE;
        public FieldMemo OPMERKING;
        public FieldLong LGMODULEID;
        public FieldMemo PRINTOPM;
        public FieldString DEFFUST;
        public FieldInteger DEFINHKOL;
        public FieldInteger DEFKOLKAR;
        public FieldString DEFARTNR;
        public FieldDouble PRODKOSTEN;
        public FieldBoolean FOTOOPFUST;
        public FieldShort VEISKOLLI;
        public FieldString ARTTXT3;
        public FieldBoolean FACTEXPTR;
        public FieldString CELCODGLF;
        public FieldBoolean NOPARTVERT;
        public FieldBoolean FOTOOPIHK;
        public FieldBoolean GROENHAND;
        public FieldString TEXT_M;
        public FieldString TEXT_O;
        public FieldString TEXT_P;
        public FieldString TEXT_Q;
        public FieldString TEXT_R;
        public FieldBoolean NONCONV;
        public FieldShort OORSPRONG;
        public FieldString NAVAILABLE;
        public FieldInteger NAVAILSET;
        public FieldInteger LOCCODE;
        public FieldShort INKSTRAT;
        /// <summary>
        /// The only short column that InitFields creates with a second argument.
        /// </summary>
        public FieldShort DEFGEWICHT;
        public FieldString DEFKWEKART;
        public FieldInteger FOTOBINNEN;
        public FieldInteger GewenstVoorraadAantal;
        public FieldBoolean FOTOOPCOLORNR;
        public FieldString LINKURL;
        public FieldInteger StandaardInhoudBos;
        public FieldInteger MaximaleOuderdomKwekerFoto;
        public FieldString BoeketlijstLayout;
        public FieldInteger BinnenDoosLengte;
        public FieldInteger BinnenDoosBreedte;
        public FieldInteger BinnenDoosHoogte;
        public FieldInteger BuitenDoosLengte;
        public FieldInteger BuitenDoosBreedte;
        public FieldInteger BuitenDoosHoogte;
        public FieldString BinnenDoosEANCode;
        public FieldString BuitenDoosEANCode;
        public FieldString LogistiekeEANCode;
        public FieldInteger LogistiekeVariant;
        public FieldInteger GebruikKwekerFotoSysteem;
        public FieldBoolean PartijVEVullenMetInhKolli;
        public FieldInteger WmsVerdelingType;
        public FieldBoolean UitsplitsenOpPartijOmschrijving;
        public FieldBoolean BoeketPrintPrijsStickers;
        public FieldShort DefaultS3;
        public FieldBoolean GeenArtikelFoto;
        public FieldShort OorsprongDetailed;
        public FieldBoolean FOTOOPOMSCHR;
        public FieldBoolean VBNOfficieel;
        /// <summary>
        /// Long column used as the source key of the EPPO relation, matched against EPPO.ID.
        /// </summary>
        public FieldLong EPPOID;
        public FieldString DefaultKwekerEAN;
        public FieldBoolean ExcludeFromGrowerCertificates;
        public FieldBoolean NietECertKeuringsVerplicht;
        public FieldString BouquetAssignmentCustomerId;
        public FieldInteger ShowBloomOn;
        public FieldBoolean ThisContentBunchIsCorrect;
        public FieldBoolean PhotoPerGrowerEan;
        public FieldInteger KenmerkNormaalNaMinuten;
        public FieldString EInvoicingProductId;
        public FieldBoolean DontCreateLivePhoto;
        public FieldBoolean ECertEenmaligeKeuring;
        public FieldBoolean ComponentCopyNoHandling;
        public FieldString Scancode3;
        /// <summary>
        /// Leads the composite _Gearchiveerd index, ahead of the padded ARTNR.
        /// </summary>
        public FieldBoolean Gearchiveerd;
        /// <summary>
        /// DefaultSortering1 to DefaultSortering7 are seven short columns created with no extra
        /// argument.
        /// </summary>
        public FieldShort DefaultSortering1;
        public FieldShort DefaultSortering2;
        public FieldShort DefaultSortering3;
        public FieldShort DefaultSortering4;
        public FieldShort DefaultSortering5;
        public FieldShort DefaultSortering6;
        public FieldShort DefaultSortering7;

        // Database class indexes
        public IndexBTree _ARTNR;
        public IndexBTree _Gearchiveerd;
        public IndexBTree _VEILART;
        public IndexBTree _PD_HFDGRP;
        public IndexBTree _ARTGRPCOD;
        public IndexBTree _ARTTXT;
        public IndexBTree _TEMPLATE;
        public IndexBTree _ARTKEY;
        public IndexBTree _EXLEVCOD;
        public IndexBTree _SCANCODE;
        public IndexBTree _INACTIEF;
        public IndexBTree _EANCODE;
        public IndexBTree _EXEANCOD;
        public IndexBTree _BOTID;
        public IndexBTree _VKC;
        public IndexBTree _ARTNRREAL;
        public IndexBTree _PRODSOORT;
        public IndexBTree _NIEUW;
        public IndexBTree _NAVAILSET;
        public IndexBTree _DEFKWEKART;
        public IndexBTree _KMRKGRP;
        public IndexBTree _BinnenDoosEAN;
        public IndexBTree _BuitenDoosEAN;
        public IndexBTree _EXCODE;

        /// <summary>
        /// Sets the table name with a string literal that matches nameof(ARTIKEL), then calls
        /// AddVersion. No column, relation or index is created here.
        /// </summary>
        public ARTIKEL()
        {
            Name = "ARTIKEL";
            AddVersion();
        }

        /// <summary>
        /// Builds a new one-element array on every call. If InitFields has not yet run, that
        /// element is null. ArtikelLand, Alternatives and GrowerArticles all join on this same
        /// ARTNR column.
        /// </summary>
        public override Field[] GetPrimaryKey() => new Field[] {
            ARTNR
        };

        /// <summary>
        /// Every WithSourceKeys call here passes a column member. Those members are only non-null
        /// after InitFields, so this override needs InitFields to have run first. nameof gives each
        /// relation the same name as the member it is stored in.
        /// </summary>
        public override void InitRelations()
        {
            // Artikelgroep, ProductGroep, Kleur, VeilGroep and Color pass no WithTargetKeys. Their
            // target side is whatever RelationToOne uses when no target key is given.
            // BotanischeNaam, Gewas and CBRArtikel name their target column explicitly.
            Artikelgroep = RelationToOne<ARTIKGRP>(nameof(Artikelgroep))
                .WithSourceKeys(ARTGRPCOD);
            ProductGroep = RelationToOne<CEL>(nameof(ProductGroep))
                .WithSourceKeys(CELCOD);
            Kleur = RelationToOne<COLOR>(nameof(Kleur))
                .WithSourceKeys(COLORNR);
            // Joins BOTID to BOTANISCHE.BOTID.
            BotanischeNaam = RelationToOne<BOTANISCHE>(nameof(BotanischeNaam))
                .WithSourceKeys(BOTID).WithTargetKeys(b => b.BOTID);
            // Uses the same source key, ARTGRPCOD, as Artikelgroep, but as a to-many link that can
            // return several ARTGRPLD rows for one group code.
            ARTGRPLD = RelationToMany<ARTGRPLD>(nameof(ARTGRPLD))
                .WithSourceKeys(ARTGRPCOD).WithTargetKeys(b => b.ARTGRPCOD);
            VeilGroep = RelationToOne<VEILGRP>(nameof(VeilGroep))
                .WithSourceKeys(VEILGRP);
            // Target column is ArtNr, spelled differently from this table's ARTNR.
            ArtikelLand = RelationToMany<ArtikelLand>(nameof(ArtikelLand))
                .WithSourceKeys(ARTNR).WithTargetKeys(a => a.ArtNr);
            // Declared to-many although each row holds a single EPPOID value, so callers receive a
            // collection of matching EPPO rows.
            EPPO = RelationToMany<EPPO>(nameof(EPPO)).WithSourceKeys(EPPOID).WithTargetKeys(a => a.ID);
            Gewas = RelationToOne<VBNGEWAS>(nameof(Gewas))
                .WithSourceKeys(VKC).WithTargetKeys(g => g.VKC);
            // Self-join to ARTIKEL. If a row has ARTNR "A1" and VEILART "B2", it links to the row
            // whose ARTNR is "B2". If VEILART equals its own ARTNR, the link points back to the
            // same row.
            CBRArtikel = RelationToOne<ARTIKEL>(nameof(CBRArtikel))
                .WithSourceKeys(VEILART).WithTargetKeys(t => t.ARTNR);
            Color = RelationToOne<COLOR>(nameof(Color))
                .WithSourceKeys(COLORNR);
            // Alternatives and GrowerArticles both start from ARTNR but match on different target
            // columns: ARTNR in ALTARTIKEL and ArticleId in ArtikelKwekerArtikel.
            Alternatives = RelationToMany<ALTARTIKEL>(nameof(Alternatives))
                .WithSourceKeys(ARTNR).WithTargetKeys(a => a.ARTNR);
            GrowerArticles = RelationToMany<ArtikelKwekerArtikel>(nameof(GrowerArticles))
                .WithSourceKeys(ARTNR).WithTargetKeys(a => a.ArticleId);
        }

        /// <summary>
        /// Each helper call creates a column and returns it into the member of the same name.
        /// nameof ties the column name to the member name, so renaming a member also renames the
        /// column it maps. String and Double take a second number, Memo takes none, and a few
        /// Boolean calls and one Short call pass an extra value.
        /// </summary>
        public override void InitFields()
        {
            // Created before ARTNR, but with the same ArtnrLength width.
            INVARTNR = String(nameof(INVARTNR), ArtnrLength);
            ARTNR = String(nameof(ARTNR), ArtnrLength);
            ARTTXT = String(nameof(ARTTXT), 50);
            TEXT_D = String(nameof(TEXT_D), 150);
            TEXT_E = String(nameof(TEXT_E), 150);
            TEXT_F = String(nameof(TEXT_F), 150);
            TEXT_I = String(nameof(TEXT_I), 150);
            ARTKEY = String(nameof(ARTKEY), 15);
            ARTGRPCOD = String(nameof(ARTGRPCOD), 8);
            ALTARTNR = String(nameof(ALTARTNR), ArtnrLength);
            ALTARTNR1 = String(nameof(ALTARTNR1), ArtnrLength);
            ALTARTNR2 = String(nameof(ALTARTNR2), ArtnrLength);
            ALTARTNR3 = String(nameof(ALTARTNR3), ArtnrLength);
            ALTARTNR4 = String(nameof(ALTARTNR4), ArtnrLength);
            ALTARTNR5 = String(nameof(ALTARTNR5), ArtnrLength);
            ALTARTNR6 = String(nameof(ALTARTNR6), ArtnrLength);
            ALTARTNR7 = String(nameof(ALTARTNR7), ArtnrLength);
            ALTARTNR8 = String(nameof(ALTARTNR8), ArtnrLength);
            ALTARTNR9 = String(nameof(ALTARTNR9), ArtnrLength);
            ALTARTNR10 = String(nameof(ALTARTNR10), ArtnrLength);
            ALTARTNR11 = String(nameof(ALTARTNR11), ArtnrLength);
            ALTARTNR12 = String(nameof(ALTARTNR12), ArtnrLength);
            ALTARTNR13 = String(nameof(ALTARTNR13), ArtnrLength);
            ALTARTNR14 = String(nameof(ALTARTNR14), ArtnrLength);
            ALTARTNR15 = String(nameof(ALTARTNR15), ArtnrLength);
            ARTBAR = String(nameof(ARTBAR), 13);
            KLEURCOD = String(nameof(KLEURCOD), 6);
            PD_HFDGRP = String(nameof(PD_HFDGRP), 6);
            LIJN_GRP = String(nameof(LIJN_GRP), 6);
            VEILCOD = String(nameof(VEILCOD), 6);
            VERPAK_EH = Integer(nameof(VERPAK_EH));
            BOSAANTAL = Integer(nameof(BOSAANTAL));
            BOSTAKOPSL = Double(nameof(BOSTAKOPSL), 3);
            FUSTCOD = String(nameof(FUSTCOD), 6);
            GEMPRIJSCD = String(nameof(GEMPRIJSCD), 6);
            CELCOD = String(nameof(CELCOD), 6);
            CELSUB = String(nameof(CELSUB), 6);
            EXLEVCOD = String(nameof(EXLEVCOD), 6);
            LEVCOD = String(nameof(LEVCOD), 6);
            VEILGRP = String(nameof(VEILGRP), 4);
            VEILART = String(nameof(VEILART), ArtnrLength);
            // DEFPRIJS and DEFINKPRIJS both take 2 as their second argument.
            DEFPRIJS = Double(nameof(DEFPRIJS), 2);
            COLORNR = Integer(nameof(COLORNR));
            DEFINKPRIJS = Double(nameof(DEFINKPRIJS), 2);
            OPSLAG1C = Short(nameof(OPSLAG1C));
            OPSLAG2C = Short(nameof(OPSLAG2C));
            OPSLAG3C = Short(nameof(OPSLAG3C));
            OPSLAG4C = Short(nameof(OPSLAG4C));
            OPSLAG5C = Short(nameof(OPSLAG5C));
            // OPSLAG1P to OPSLAG5P take 1, whereas OPSLAG6P to OPSLAG15P below take 0.
            OPSLAG1P = Double(nameof(OPSLAG1P), 1);
            OPSLAG2P = Double(nameof(OPSLAG2P), 1);
            OPSLAG3P = Double(nameof(OPSLAG3P), 1);
            OPSLAG4P = Double(nameof(OPSLAG4P), 1);
            OPSLAG5P = Double(nameof(OPSLAG5P), 1);
            SCANCODE = String(nameof(SCANCODE), 25);
            BOSAANT = Integer(nameof(BOSAANT));
            VOLUME = Double(nameof(VOLUME), 5);
            OPSLAG6C = Short(nameof(OPSLAG6C));
            // From here each OPSLAGnC is created next to its OPSLAGnP, up to 15.
            OPSLAG6P = Double(nameof(OPSLAG6P), 0);
            OPSLAG7C = Short(nameof(OPSLAG7C));
            OPSLAG7P = Double(nameof(OPSLAG7P), 0);
            OPSLAG8C = Short(nameof(OPSLAG8C));
            OPSLAG8P = Double(nameof(OPSLAG8P), 0);
            OPSLAG9C = Short(nameof(OPSLAG9C));
            OPSLAG9P = Double(nameof(OPSLAG9P), 0);
            OPSLAG10C = Short(nameof(OPSLAG10C));
            OPSLAG10P = Double(nameof(OPSLAG10P), 0);
            OPSLAG11C = Short(nameof(OPSLAG11C));
            OPSLAG11P = Double(nameof(OPSLAG11P), 0);
            OPSLAG12C = Short(nameof(OPSLAG12C));
            OPSLAG12P = Double(nameof(OPSLAG12P), 0);
            OPSLAG13C = Short(nameof(OPSLAG13C));
            OPSLAG13P = Double(nameof(OPSLAG13P), 0);
            OPSLAG14C = Short(nameof(OPSLAG14C));
            OPSLAG14P = Double(nameof(OPSLAG14P), 0);
            OPSLAG15C = Short(nameof(OPSLAG15C));
            OPSLAG15P = Double(nameof(OPSLAG15P), 0);
            TEMPLATE = Boolean(nameof(TEMPLATE));
            FOTOOPLEN = Boolean(nameof(FOTOOPLEN));
            LEN = Short(nameof(LEN));
            INHKOLVE = Boolean(nameof(INHKOLVE));
            INHBOSVE = Boolean(nameof(INHBOSVE));
            VE = Short(nameof(VE));
            LANDCOD = String(nameof(LANDCOD), 6);
            EXCODE = String(nameof(EXCODE), 20);
            ARTVOLNEW = Boolean(nameof(ARTVOLNEW));
            ARTVOLKWEK = Boolean(nameof(ARTVOLKWEK));
            NOTIMPORT = Boolean(nameof(NOTIMPORT));
            TEXT_G = String(nameof(TEXT_G), 150);
            TEXT_H = String(nameof(TEXT_H), 150);
            TEXT_J = String(nameof(TEXT_J), 150);
            TEXT_K = String(nameof(TEXT_K), 150);
            TEXT_L = String(nameof(TEXT_L), 150);
            // FOTOOPS1, FOTOOPKWEK and NIEUW are created with true as a second argument, and
            // COMART with false. No other Boolean call here passes one.
            FOTOOPS1 = Boolean(nameof(FOTOOPS1), true);
            FOTOOPS2 = Boolean(nameof(FOTOOPS2));
            FOTOOPKWEK = Boolean(nameof(FOTOOPKWEK), true);
            FOTOOPS3 = Boolean(nameof(FOTOOPS3));
            EANCODE = String(nameof(EANCODE), 20);
            MIXBESTEL = Boolean(nameof(MIXBESTEL));
            NIEUW = Boolean(nameof(NIEUW), true);
            INACTIEF = Boolean(nameof(INACTIEF));
            INACTDAT = DateTime(nameof(INACTDAT));
            MINREST = Short(nameof(MINREST));
            EXEANCOD = String(nameof(EXEANCOD), 13);
            HANDBOEK = Boolean(nameof(HANDBOEK));
            BOTNAAM = String(nameof(BOTNAAM), 105);
            PARTINH = Integer(nameof(PARTINH));
            POTMAATX = Double(nameof(POTMAATX), 2);
            KALEPRIJS = Double(nameof(KALEPRIJS), 5);
            PREINKOOP = Double(nameof(PREINKOOP), 5);
            BOTID = Integer(nameof(BOTID));
            TEMPTYPE = Integer(nameof(TEMPTYPE));
            BESTINHFST = Integer(nameof(BESTINHFST));
            DEFLOC = String(nameof(DEFLOC), 6);
            // One-character column, like PRODSOORT.
            PARTMARK = String(nameof(PARTMARK), 1);
            VKC = String(nameof(VKC), 6);
            UITVAL = Double(nameof(UITVAL), 2);
            MAAKDAGEN = Short(nameof(MAAKDAGEN));
            DEFINHLAAG = Short(nameof(DEFINHLAAG));
            // ARTTXT2, EXFOTOURL, OPMERKING and PRINTOPM are created through Memo, which takes no
            // width.
            ARTTXT2 = Memo(nameof(ARTTXT2));
            SCANCODE2 = String(nameof(SCANCODE2), 25);
            SORT1 = Short(nameof(SORT1));
            SORT2 = Short(nameof(SORT2));
            SORT3 = Short(nameof(SORT3));
            SORT4 = Short(nameof(SORT4));
            SORT5 = Short(nameof(SORT5));
            SORT6 = Short(nameof(SORT6));
            SORT7 = Short(nameof(SORT7));
            SORT8 = Short(nameof(SORT8));
            SORT9 = Short(nameof(SORT9));
            SORT10 = Short(nameof(SORT10));
            FIXEDBOTAN = Boolean(nameof(FIXEDBOTAN));
            PLTPASPRT = String(nameof(PLTPASPRT), 26);
            S1VERP = Boolean(nameof(S1VERP));
            S2VERP = Boolean(nameof(S2VERP));
            S3VERP = Boolean(nameof(S3VERP));
            S4VERP = Boolean(nameof(S4VERP));
            S5VERP = Boolean(nameof(S5VERP));
            S6VERP = Boolean(nameof(S6VERP));
            S7VERP = Boolean(nameof(S7VERP));
            S8VERP = Boolean(nameof(S8VERP));
            S9VERP = Boolean(nameof(S9VERP));
            S10VERP = Boolean(nameof(S10VERP));
            NOS1INEKT = Boolean(nameof(NOS1INEKT));
            NOS2INEKT = Boolean(nameof(NOS2INEKT));
            NOS3INEKT = Boolean(nameof(NOS3INEKT));
            NOS4INEKT = Boolean(nameof(NOS4INEKT));
            NOS5INEKT = Boolean(nameof(NOS5INEKT));
            NOS6INEKT = Boolean(nameof(NOS6INEKT));
            NOS7INEKT = Boolean(nameof(NOS7INEKT));
            KMRKGRP = Integer(nameof(KMRKGRP));
            PRODSOORT = String(nameof(PRODSOORT), 1);
            MODEL = String(nameof(MODEL), 30);
            EXFOTOURL = Memo(nameof(EXFOTOURL));
            VERPAKOPM = String(nameof(VERPAKOPM), 50);
            EXTURL = String(nameof(EXTURL), 100);
            FOTO = Boolean(nameof(FOTO));
            BOEKETTYPE = Integer(nameof(BOEKETTYPE));
            BOEKETSET = Long(nameof(BOEKETSET));
            DEFBEHAND = String(nameof(DEFBEHAND), 5);
            ARTBARCTYP = Integer(nameof(ARTBARCTYP));
            BOEKDAGEN = Integer(nameof(BOEKDAGEN));
            // DefaultValue receives a lambda rather than a value, so NOW() is not evaluated when
            // InitFields runs but each time the field invokes the lambda. If NOW() were passed
            // directly, a single timestamp from initialisation would be captured.
            CREATED = DateTime(nameof(CREATED)).DefaultValue(() => NOW());
            COMART = Boolean(nameof(COMART), false);
            NOS8INEKT = Boolean(nameof(NOS8INEKT));
            NOS9INEKT = Boolean(nameof(NOS9INEKT));
            NOS10INEKT = Boolean(nameof(NOS10INEKT));
            KG1000 = Double(nameof(KG1000), 2);
            FEATURECOD = Short(nameof(FEATURECOD));
            INPAKTYPE = Short(nameof(INPAKTYPE));
            OPMERKING = Memo(nameof(OPMERKING));
            LGMODULEID = Long(nameof(LGMODULEID));
            PRINTOPM = Memo(nameof(PRINTOPM));
            DEFFUST = String(nameof(DEFFUST), 6);
            DEFINHKOL = Integer(nameof(DEFINHKOL));
            DEFKOLKAR = Integer(nameof(DEFKOLKAR));
            DEFARTNR = String(nameof(DEFARTNR), ArtnrLength);
            PRODKOSTEN = Double(nameof(PRODKOSTEN), 2);
            FOTOOPFUST = Boolean(nameof(FOTOOPFUST));
            VEISKOLLI = Short(nameof(VEISKOLLI));
            ARTTXT3 = String(nameof(ARTTXT3), 50);
            FACTEXPTR = Boolean(nameof(FACTEXPTR));
            CELCODGLF = String(nameof(CELCODGLF), 6);
            NOPARTVERT = Boolean(nameof(NOPARTVERT));
            FOTOOPIHK = Boolean(nameof(FOTOOPIHK));
            GROENHAND = Boolean(nameof(GROENHAND));
            TEXT_M = String(nameof(TEXT_M), 150);
            TEXT_O = String(nameof(TEXT_O), 150);
            TEXT_P = String(nameof(TEXT_P), 150);
            TEXT_Q = String(nameof(TEXT_Q), 150);
            TEXT_R = String(nameof(TEXT_R), 150);
            NONCONV = Boolean(nameof(NONCONV));
            OORSPRONG = Short(nameof(OORSPRONG));
            NAVAILABLE = String(nameof(NAVAILABLE), ArtnrLength);
            NAVAILSET = Integer(nameof(NAVAILSET));
            LOCCODE = Integer(nameof(LOCCODE));
            INKSTRAT = Short(nameof(INKSTRAT));
            // The cast makes the second argument a short-typed zero instead of an int literal.
            DEFGEWICHT = Short(nameof(DEFGEWICHT), (short)0);
            DEFKWEKART = String(nameof(DEFKWEKART), 20);
            FOTOBINNEN = Integer(nameof(FOTOBINNEN));
            GewenstVoorraadAantal = Integer(nameof(GewenstVoorraadAantal));
            FOTOOPCOLORNR = Boolean(nameof(FOTOOPCOLORNR));
            LINKURL = String(nameof(LINKURL), 150);
            StandaardInhoudBos = Integer(nameof(StandaardInhoudBos));
            MaximaleOuderdomKwekerFoto = Integer(nameof(MaximaleOuderdomKwekerFoto));
            BoeketlijstLayout = String(nameof(BoeketlijstLayout), 16);
            BinnenDoosLengte = Integer(nameof(BinnenDoosLengte));
            BinnenDoosBreedte = Integer(nameof(BinnenDoosBreedte));
            BinnenDoosHoogte = Integer(nameof(BinnenDoosHoogte));
            BuitenDoosLengte = Integer(nameof(BuitenDoosLengte));
            BuitenDoosBreedte = Integer(nameof(BuitenDoosBreedte));
            BuitenDoosHoogte = Integer(nameof(BuitenDoosHoogte));
            // BinnenDoosEANCode, BuitenDoosEANCode and LogistiekeEANCode are each 13 wide. That
            // matches the 13-blank string that the conditional indexes on the first two compare
            // against.
            BinnenDoosEANCode = String(nameof(BinnenDoosEANCode), 13);
            BuitenDoosEANCode = String(nameof(BuitenDoosEANCode), 13);
            LogistiekeEANCode = String(nameof(LogistiekeEANCode), 13);
            LogistiekeVariant = Integer(nameof(LogistiekeVariant));
            GebruikKwekerFotoSysteem = Integer(nameof(GebruikKwekerFotoSysteem));
            PartijVEVullenMetInhKolli = Boolean(nameof(PartijVEVullenMetInhKolli));
            WmsVerdelingType = Integer(nameof(WmsVerdelingType));
            UitsplitsenOpPartijOmschrijving = Boolean(nameof(UitsplitsenOpPartijOmschrijving));
            BoeketPrintPrijsStickers = Boolean(nameof(BoeketPrintPrijsStickers));
            DefaultS3 = Short(nameof(DefaultS3));
            GeenArtikelFoto = Boolean(nameof(GeenArtikelFoto));
            OorsprongDetailed = Short(nameof(OorsprongDetailed));
            FOTOOPOMSCHR = Boolean(nameof(FOTOOPOMSCHR));
            VBNOfficieel = Boolean(nameof(VBNOfficieel));
            // Long column, the source key of the EPPO relation.
            EPPOID = Long(nameof(EPPOID));
            DefaultKwekerEAN = String(nameof(DefaultKwekerEAN), 16);
            ExcludeFromGrowerCertificates = Boolean(nameof(ExcludeFromGrowerCertificates));
            NietECertKeuringsVerplicht = Boolean(nameof(NietECertKeuringsVerplicht));
            BouquetAssignmentCustomerId = String(nameof(BouquetAssignmentCustomerId), 6);
            ShowBloomOn = Integer(nameof(ShowBloomOn));
            ThisContentBunchIsCorrect = Boolean(nameof(ThisContentBunchIsCorrect));
            PhotoPerGrowerEan = Boolean(nameof(PhotoPerGrowerEan));
            KenmerkNormaalNaMinuten = Integer(nameof(KenmerkNormaalNaMinuten));
            EInvoicingProductId = String(nameof(EInvoicingProductId), 16);
            DontCreateLivePhoto = Boolean(nameof(DontCreateLivePhoto));
            ECertEenmaligeKeuring = Boolean(nameof(ECertEenmaligeKeuring));
            ComponentCopyNoHandling = Boolean(nameof(ComponentCopyNoHandling));
            Scancode3 = String(nameof(Scancode3), 25);
            Gearchiveerd = Boolean(nameof(Gearchiveerd));
            DefaultSortering1 = Short(nameof(DefaultSortering1));
            DefaultSortering2 = Short(nameof(DefaultSortering2));
            DefaultSortering3 = Short(nameof(DefaultSortering3));
            DefaultSortering4 = Short(nameof(DefaultSortering4));
            DefaultSortering5 = Short(nameof(DefaultSortering5));
            DefaultSortering6 = Short(nameof(DefaultSortering6));
            DefaultSortering7 = Short(nameof(DefaultSortering7));
        }

        /// <summary>
        /// Every key part refers to a column member or reads one through a row lambda, so
        /// InitFields must have run first. Lookups through an index must build their key the same
        /// way that index's parts do.
        /// </summary>
        public override void InitIndexes()
        {
            // The key is ARTNR[r] passed through TRIM and then through PADL with ArtnrLength, not
            // the raw column value. Two values such as "4711" and "4711" followed by trailing
            // blanks give the same TRIM result and therefore the same key. Searches on _ARTNR have
            // to apply the same TRIM and PADL step.
            _ARTNR = Index(nameof(ARTNR)).Add(r => PADL(TRIM(ARTNR[r]), ArtnrLength));
            // Composite key: the archived flag first, then ARTNR trimmed and padded as in _ARTNR,
            // here with an explicit string cast. Rows sort by flag, then by padded article number.
            _Gearchiveerd = Index(nameof(Gearchiveerd)).Add(Gearchiveerd)
                .Add(r => PADL(TRIM((string)ARTNR[r]), ArtnrLength));
            _VEILART = Index(nameof(VEILART)).Add(VEILART);
            _PD_HFDGRP = Index(nameof(PD_HFDGRP)).Add(PD_HFDGRP);
            _ARTGRPCOD = Index(nameof(ARTGRPCOD)).Add(ARTGRPCOD);
            _ARTTXT = Index(nameof(ARTTXT)).Add(ARTTXT);
            // The second part is the raw ARTNR column, not the padded expression used in _ARTNR
            // and _Gearchiveerd.
            _TEMPLATE = Index(nameof(TEMPLATE)).Add(TEMPLATE).Add(ARTNR);
            _ARTKEY = Index(nameof(ARTKEY)).Add(ARTKEY);
            // EXLEVCOD first, then EXCODE. Lookups by EXCODE alone use _EXCODE instead.
            _EXLEVCOD = Index(nameof(EXLEVCOD)).Add(EXLEVCOD).Add(EXCODE);
            _SCANCODE = Index(nameof(SCANCODE)).Add(SCANCODE);
            _INACTIEF = Index(nameof(INACTIEF)).Add(INACTIEF);
            _EANCODE = Index(nameof(EANCODE)).Add(EANCODE);
            // The condition keeps out of the index any row whose EXEANCOD equals a string of 13
            // blanks, the full field width. Any other value is indexed, including a blank of a
            // different length, because C# string inequality is exact. Indexed rows are keyed by
            // EXEANCOD, then EXCODE, then ARTTXT.
            _EXEANCOD = Index(nameof(EXEANCOD)).Condition(r => EXEANCOD[r] != "             ")
                .Add(EXEANCOD).Add(EXCODE).Add(ARTTXT);
            _BOTID = Index(nameof(BOTID)).Add(BOTID);
            _VKC = Index(nameof(VKC)).Add(VKC);
            // Named by the literal "ARTNRREAL" and keyed on the raw ARTNR, unlike the trimmed and
            // padded key of _ARTNR.
            _ARTNRREAL = Index("ARTNRREAL").Add(ARTNR);
            _PRODSOORT = Index(nameof(PRODSOORT)).Add(PRODSOORT);
            _NIEUW = Index(nameof(NIEUW)).Add(NIEUW);
            _NAVAILSET = Index(nameof(NAVAILSET)).Add(NAVAILSET);
            // nameof(_DEFKWEKART) makes this index's name "_DEFKWEKART", with the underscore. The
            // other indexes are named after their column, so looking this one up by name needs the
            // underscored form.
            _DEFKWEKART = Index(nameof(_DEFKWEKART)).Add(DEFKWEKART);
            _KMRKGRP = Index(nameof(KMRKGRP)).Add(KMRKGRP);
            // Uses the same 13-blank exclusion as _EXEANCOD. Rows whose inner-box EAN equals that
            // string are left out. The outer-box index below applies the same rule to
            // BuitenDoosEANCode.
            _BinnenDoosEAN = Index(nameof(BinnenDoosEANCode)).Condition(r => BinnenDoosEANCode[r] != "             ")
                .Add(BinnenDoosEANCode);
            _BuitenDoosEAN = Index(nameof(BuitenDoosEANCode)).Condition(r => BuitenDoosEANCode[r] != "             ")
                .Add(BuitenDoosEANCode);
            // A single-column index on EXCODE, which is also the second part of _EXLEVCOD and of
            // _EXEANCOD.
            _EXCODE = Index(nameof(EXCODE)).Add(EXCODE);
        }
    }
}
