/*
 * Declares the OPENPOST table for the Pelvirel data layer: its columns, a two-column key of DEBNR
 * and FACTNR, links to payment, debtor, collection-term and head-customer tables, and B-tree
 * indexes. The field objects are only created in InitFields, so every public field stays null
 * until that method has run. InitRelations and InitIndexes pass those same field objects on, so
 * they depend on InitFields running first. Invoice numbers are indexed both upper-cased and as
 * stored, which gives case-blind and exact lookups side by side.
 */
using System;
using Pelvirel;
using Pelvirel.Data;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

namespace ZenviLio
{
    public class OPENPOST : Table<OPENPOST>
    {
        /// <summary>
        /// Assigned only in InitRelations; before that each of these relations is null.
        /// </summary>
        public Relation Betalingen, Debiteur, Incassotermijnen, Hoofdklanten, BetaalInnen;

        public FieldString ECHTEDEBNR, DEBNR, FACTNR;
        public FieldDate FACTDAT;
        public FieldDouble FACTBEDR;
        public FieldString VALUTA, LIJNCOD;
        public FieldBoolean RETCHECK;
        public FieldDate MANEN1, MANEN2, MANEN3, MANEN4, MANEN5;
        public FieldString USERID, OPMERKING;
        public FieldBoolean NOINCASSO;
        public FieldDouble VALREAL;
        public FieldBoolean RENTECALC;
        public FieldDateTime VERWERKT;
        public FieldString ORDNR;
        public FieldBoolean NIETAANM;
        public FieldDateTime AGENDADAT;
        public FieldBoolean BLOKKNVT;
        public FieldLong PROBID;
        public FieldBoolean NIETTONEN;
        public FieldLong EXREF;
        public FieldBoolean LOG;
        public FieldInteger FACTCAT;
        public FieldBoolean HASUNPROCESSEDPAYMENTS;
        public FieldString FINADMIN;
        public FieldDateTime VervaldDatum;

        /// <summary>
        /// Assigned in InitIndexes. The two names ending in REAL key on FACTNR as stored; _FACTNR
        /// and _DEB_FACT upper-case it first.
        /// </summary>
        public IndexBTree _DEBNR, _FACTNR, _FACTDAT, _DEB_FACT, _FACTNRREAL, _DEBNRFACTNRREAL;

        public OPENPOST()
        {
            Name = "OPENPOST";
            HasChildTables = true;
            // The $ prefix with doubled braces yields the literal text "factdat >= {0}", so {0}
            // stays in the string as a placeholder instead of being filled here; the factdat it
            // names is the column _FACTDAT indexes.
            SetExportDebug(false, 30, $"factdat >= {{0}}");
        }

        /// <summary>
        /// The key is the pair DEBNR, FACTNR, in the same order as _DEBNRFACTNRREAL, so FACTNR
        /// alone need not be unique across debtors.
        /// </summary>
        public override Field[] GetPrimaryKey()
        {
            return new Field[]
            {
                DEBNR, FACTNR
            };
        }
        public override void InitRelations()
        {
            // Betalingen and Incassotermijnen name only the target side (DEBNR, FACTNR on BETAAL
            // or INCTERMIJN), whereas BetaalInnen below spells out both sides.
            Betalingen = RelationToMany<BETAAL>("Betalingen")
                .WithTargetKeys(b => b.DEBNR, b => b.FACTNR);
            // Matches on DEBNR alone, so all open items of one debtor point at the same DEBITEUR
            // row.
            Debiteur = RelationToOne<DEBITEUR>("Debiteur")
                .WithSourceKeys(DEBNR);
            Incassotermijnen = RelationToMany<INCTERMIJN>("Incassotermijnen")
                .WithTargetKeys(i => i.DEBNR, i => i.FACTNR);
            // The target column FROMDEB has a different name from this row's DEBNR, so both sides
            // of the join are given explicitly.
            Hoofdklanten = RelationToMany<DEBIVERZ>("Hoofdklanten")
                .WithTargetKeys(d => d.FROMDEB)
                .WithSourceKeys(DEBNR);
            BetaalInnen = RelationToMany<BETAALIN>("BetaalInnen")
                .WithSourceKeys(DEBNR, FACTNR)
                .WithTargetKeys(b => b.DEBNR, b => b.FACTNR);
        }

        public override void InitFields()
        {
            // The values 6 for DEBNR and 10 for FACTNR are repeated in OPENPOSTLOG, so the columns
            // the two tables share are declared alike.
            ECHTEDEBNR        = String            ("ECHTEDEBNR"       ,   6            ); // <b>Type:</b> String
            DEBNR             = String            ("DEBNR"            ,   6            ); // <b>Type:</b> String
            FACTNR            = String            ("FACTNR"           ,  10            ); // <b>Type:</b> String
            FACTDAT           = Date              ("FACTDAT"                           ); // <b>Type:</b> Date
            FACTBEDR          = Double            ("FACTBEDR"         ,   2            ); // <b>Type:</b> Double
            VALUTA            = String            ("VALUTA"           ,   6            ); // <b>Type:</b> String
            LIJNCOD           = String            ("LIJNCOD"          ,   5            ); // <b>Type:</b> String
            RETCHECK          = Boolean           ("RETCHECK"                          ); // <b>Type:</b> Boolean
            MANEN1            = Date              ("MANEN1"                            ); // <b>Type:</b> Date
            MANEN2            = Date              ("MANEN2"                            ); // <b>Type:</b> Date
            MANEN3            = Date              ("MANEN3"                            ); // <b>Type:</b> Date
            MANEN4            = Date              ("MANEN4"                            ); // <b>Type:</b> Date
            MANEN5            = Date              ("MANEN5"                            ); // <b>Type:</b> Date
            USERID            = String            ("USERID"           ,   8            ); // <b>Type:</b> String
            OPMERKING         = String            ("OPMERKING"        , 100            ); // <b>Type:</b> String
            NOINCASSO         = Boolean           ("NOINCASSO"                         ); // <b>Type:</b> Boolean
            VALREAL           = Double            ("VALREAL"          ,   5            ); // <b>Type:</b> Double
            RENTECALC         = Boolean           ("RENTECALC"                         ); // <b>Type:</b> Boolean
            VERWERKT          = DateTime          ("VERWERKT"                          ); // <b>Type:</b> DateTime
            ORDNR             = String            ("ORDNR"            ,  10            ); // <b>Type:</b> String
            NIETAANM          = Boolean           ("NIETAANM"                          ); // <b>Type:</b> Boolean
            AGENDADAT         = DateTime          ("AGENDADAT"                         ); // <b>Type:</b> DateTime
            BLOKKNVT          = Boolean           ("BLOKKNVT"                          ); // <b>Type:</b> Boolean
            PROBID            = Long              ("PROBID"           ,  -1            ); // <b>Type:</b> Long
            NIETTONEN         = Boolean           ("NIETTONEN"                         ); // <b>Type:</b> Boolean
            EXREF             = Long              ("EXREF"            ,  -1            ); // <b>Type:</b> Long
            LOG               = Boolean           ("LOG"                               ); // <b>Type:</b> Boolean
            FACTCAT           = Integer           ("FACTCAT"                           ); // <b>Type:</b> Integer
            HASUNPROCESSEDPAYMENTS        = Boolean           ("HASUNPROCESSEDPAYMENTS"             ); // <b>Type:</b> Boolean
            FINADMIN          = String            ("FINADMIN"         ,   3            ); // <b>Type:</b> String
            VervaldDatum      = DateTime          ("VervaldDatum"                      ); // <b>Type:</b> DateTime
        }

        public override void InitIndexes()
        {
            _DEBNR            = Index("DEBNR"     ,   Direction.Forward      )._(DEBNR    , Direction.Forward);
            // The key is computed per record r as UPPER(FACTNR[r]); "ab12" and "AB12" share the
            // key "AB12" here, while _FACTNRREAL keeps them apart.
            _FACTNR           = Index("FACTNR"    ,   Direction.Forward      )._(r => UPPER(FACTNR[r]), default(DbFieldType), -1, Direction.Forward);
            _FACTDAT          = Index("FACTDAT"   ,   Direction.Forward      )._(FACTDAT  , Direction.Forward);
            // DEBNR as stored, then the upper-cased FACTNR: the same pair as _DEBNRFACTNRREAL but
            // case-blind on the invoice number. For example, debtor 100 with invoices "x1" and
            // "X1" gets one key here and two in _DEBNRFACTNRREAL.
            _DEB_FACT         = Index("DEB_FACT"  ,   Direction.Forward      )._(DEBNR    , Direction.Forward)._(r => UPPER(FACTNR[r]), default(DbFieldType), -1, Direction.Forward);
            _FACTNRREAL       = Index("FACTNRREAL",   Direction.Forward      )._(FACTNR   , Direction.Forward);
            _DEBNRFACTNRREAL  = Index("DEBNRFACTNRREAL"           ,   Direction.Forward      )._(DEBNR    , Direction.Forward)._(FACTNR   , Direction.Forward);
        }
    }
}
