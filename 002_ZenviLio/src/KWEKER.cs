/*
 * Describes the KWEKER table schema. The string constants at the top name both fields and indexes,
 * InitFields creates the columns, and InitIndexes and InitRelations build on those column objects,
 * so they need InitFields to have run first. Rows are keyed by VEILCOD, KWEKCOD and EANCODE
 * together, while separate indexes give lookups by EANCODE, KWEKCOD, ID and VERKOOPNR alone.
 * Several personal text columns carry export-debug expressions that build substitute values, and
 * the constructor also calls AddVersion after setting the name.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;


namespace ZenviLio
{
    public partial class KWEKER : Table<KWEKER>
    {
        /// <summary>
        /// The value "KWEKCOD" is used twice: as the column name of the KWEKCOD field and as the
        /// name of the composite VEILCOD plus padded KWEKCOD index, so editing this constant
        /// renames both. The index over KWEKCOD alone is the one named by KwekCod_Index.
        /// </summary>
        public const string VeilCodKwekCod_Index = "KWEKCOD";
        /// <summary>
        /// EanCode_Index, Id_Index and VerkoopNr_Index each serve as both a column name in
        /// InitFields and the name of the single-column index over that same column.
        /// </summary>
        public const string EanCode_Index = "EANCODE";
        public const string KwekCod_Index = "KWEKCOD2";
        public const string Id_Index = "ID";
        public const string VerkoopNr_Index = "VERKOOPNR";

        /// <summary>
        /// Filled in InitRelations, where only the target side, EANCODE on KWEKERCERTIFICATE, is
        /// given and no source keys are set in that call.
        /// </summary>
        public Relation               KwekerCertificates     ;
        public FieldString            KWEKCOD                ;
        public FieldString            KWEKTXT                ;
        public FieldString            VEILCOD                ;
        public FieldString            EANCODE                ;
        public FieldString            TELNR                  ;
        public FieldString            VARBNR                 ;
        public FieldBoolean           IBLOCK                 ;
        public FieldString            DEBNR                  ;
        public FieldString            ADRES                  ;
        public FieldString            POSTCODE               ;
        public FieldString            PLAATS                 ;
        public FieldString            LANDCODE               ;
        public FieldDouble            WSOPSLAG               ;
        public FieldString            EMAIL                  ;
        public FieldInteger           PARTIJMARK             ;
        public FieldInteger           PPASPOORT              ;
        public FieldTime              ETDELTIME              ;
        public FieldBoolean           WSHIDENAAM             ;
        public FieldInteger           KFOTODAGEN             ;
        public FieldBoolean           NODELMSG               ;
        public FieldShort             MPS                    ;
        public FieldString            MPSNR                  ;
        public FieldString            MPSTYPE                ;
        public FieldBoolean           MPSCERT                ;
        public FieldDate              MPSSTART               ;
        public FieldDate              MPSEIND                ;
        public FieldString            MPSUSER                ;
        public FieldDateTime          MPSMOD                 ;
        /// <summary>
        /// MPS2NR through MPS2MOD repeat MPSNR through MPSMOD one for one, with the same types and
        /// sizes: a second set of number, type, certificate flag, start and end dates, user and
        /// modification time.
        /// </summary>
        public FieldString            MPS2NR                 ;
        public FieldString            MPS2TYPE               ;
        public FieldBoolean           MPS2CERT               ;
        public FieldDate              MPS2START              ;
        public FieldDate              MPS2EIND               ;
        public FieldString            MPS2USER               ;
        public FieldDateTime          MPS2MOD                ;
        public FieldString            FSPLITORD              ;
        public FieldLong              PPASPOORTL             ;
        public FieldString            ID                     ;
        public FieldMemo              WEBSHOP                ;
        public FieldString            AfleverOpmerking       ;
        public FieldInteger           MaximaleOuderdomKwekerFoto;
        public FieldString            VERKOOPNR              ;
        public FieldBoolean           OvernemenPartijEanNaarBestel;
        public FieldString            PhytosanitaryNumber    ;
        public FieldBoolean           HideGrowerInfoInPrint  ;
        public FieldString            GrowerTraceabilityCode ;
        public FieldString            Afspraken              ;
        public FieldBoolean           AutomaticCtrlBAllowed  ;
        public FieldInteger           AutomaticCtrlBMinimumPackages;
        public FieldTime              AutomaticCtrlBNextDeliveryDayFromTime;
        public FieldInteger           AutomaticCtrlBDeliveryDaysAhead;

        public IndexBTree             _KWEKCOD               ;
        public IndexBTree             _EANCODE               ;
        public IndexBTree             _KWEKCOD2              ;
        public IndexBTree             _ID                    ;
        public IndexBTree             _VERKOOPNR             ;

        public KWEKER()
            : base()
        {
            Name = "KWEKER";

            AddVersion();
        }
        /// <summary>
        /// The key spans three columns, so two rows may share a KWEKCOD or an EANCODE as long as
        /// the whole triple differs.
        /// </summary>
        public override Field[] GetPrimaryKey()
        {
            return new Field[] { VEILCOD, KWEKCOD, EANCODE };
        }
    
        public override void InitRelations()
        {
            KwekerCertificates = RelationToMany<KWEKERCERTIFICATE>("KwekerCertificates").WithTargetKeys(d => d.EANCODE);
        }

        public override void InitFields()
        {
            KWEKCOD                 = String   (VeilCodKwekCod_Index            ,         6);
            // The second WithExportDebug argument is an SQL-style expression that joins a fixed
            // label to KWEKCOD, so for a KWEKCOD of 123 this column yields 'KWEKTXT 123' instead
            // of the stored name. TELNR, ADRES and PLAATS below follow the same pattern.
            KWEKTXT                 = String   ("KWEKTXT"               ,         30).WithExportDebug(false, "'KWEKTXT ' || KWEKCOD");
            VEILCOD                 = String   ("VEILCOD"               ,         6);
            EANCODE                 = String   (EanCode_Index              ,         16);
            TELNR                   = String   ("TELNR"                 ,         20).WithExportDebug(false, "'TELNR ' || KWEKCOD");
            VARBNR                  = String   ("VARBNR"                ,         6);
            IBLOCK                  = Boolean  ("IBLOCK"                );
            DEBNR                   = String   ("DEBNR"                 ,         6);
            ADRES                   = String   ("ADRES"                 ,         50).WithExportDebug(false, "'ADRES ' || KWEKCOD");
            // Here the label is 'PC' with no trailing space, so KWEKCOD 123 gives 'PC123'.
            POSTCODE                = String   ("POSTCODE"              ,         8).WithExportDebug(false, "'PC' || KWEKCOD");
            PLAATS                  = String   ("PLAATS"                ,         50).WithExportDebug(false, "'PLAATS ' || KWEKCOD");
            LANDCODE                = String   ("LANDCODE"              ,         6);
            WSOPSLAG                = Double   ("WSOPSLAG"              , 2);
            // Unlike the others, this expression keeps an empty EMAIL as it is and replaces only a
            // value that is non-blank after trimming, with one fixed placeholder address; every
            // non-blank address therefore becomes the same value.
            EMAIL                   = String   ("EMAIL"                 ,         100).WithExportDebug(false, "iif(trim(EMAIL) <> '', 'test@testmail.example', EMAIL)");
            PARTIJMARK              = Integer  ("PARTIJMARK"            );
            PPASPOORT               = Integer  ("PPASPOORT"             );
            ETDELTIME               = Time     ("ETDELTIME"             );
            WSHIDENAAM              = Boolean  ("WSHIDENAAM"            );
            KFOTODAGEN              = Integer  ("KFOTODAGEN"            );
            NODELMSG                = Boolean  ("NODELMSG"              );
            MPS                     = Short    ("MPS"                   );
            MPSNR                   = String   ("MPSNR"                 ,         20);
            MPSTYPE                 = String   ("MPSTYPE"               ,         50);
            MPSCERT                 = Boolean  ("MPSCERT"               );
            MPSSTART                = Date     ("MPSSTART"              );
            MPSEIND                 = Date     ("MPSEIND"               );
            MPSUSER                 = String   ("MPSUSER"               ,          8);
            MPSMOD                  = DateTime ("MPSMOD"               );
            MPS2NR                  = String   ("MPS2NR"                ,         20);
            MPS2TYPE                = String   ("MPS2TYPE"              ,         50);
            MPS2CERT                = Boolean  ("MPS2CERT"              );
            MPS2START               = Date     ("MPS2START"             );
            MPS2EIND                = Date     ("MPS2EIND"              );
            MPS2USER                = String   ("MPS2USER"              ,          8);
            MPS2MOD                 = DateTime ("MPS2MOD"              );
            FSPLITORD               = String   ("FSPLITORD"             ,         10);
            PPASPOORTL              = Long     ("PPASPOORTL"            , int.MaxValue);
            ID                      = String   (Id_Index                     ,         13);
            WEBSHOP                 = Memo     ("WEBSHOP"               );
            AfleverOpmerking        = String   ("AfleverOpmerking"      ,         40);
            MaximaleOuderdomKwekerFoto=Integer ("MaximaleOuderdomKwekerFoto");
            VERKOOPNR               = String   (VerkoopNr_Index             ,          6);
            OvernemenPartijEanNaarBestel=Boolean("OvernemenPartijEanNaarBestel");
            PhytosanitaryNumber     = String   ("PhytosanitaryNumber"   , 64);
            HideGrowerInfoInPrint   = Boolean  ("HideGrowerInfoInPrint" );
            GrowerTraceabilityCode  = String   ("GrowerTraceabilityCode", 32);
            // Created without a size argument, unlike every other String field in this table.
            Afspraken               = String   ("Afspraken")             ;
            AutomaticCtrlBAllowed   = Boolean  ("AutomaticCtrlBAllowed")          ;
            AutomaticCtrlBMinimumPackages= Integer("AutomaticCtrlBMinimumPackages");
            AutomaticCtrlBNextDeliveryDayFromTime = Time("AutomaticCtrlBNextDeliveryDayFromTime");
            AutomaticCtrlBDeliveryDaysAhead = Integer("AutomaticCtrlBDeliveryDaysAhead");
        }
        public override void InitIndexes()
        {
            // The second key part is computed per row rather than read directly. KWEKCOD is
            // trimmed and then left-padded to six characters, the field's own size, so codes that
            // differ only in surrounding blanks, such as "42" and " 42 ", give the same key within
            // one VEILCOD.
            _KWEKCOD                = Index(VeilCodKwekCod_Index).        _( VEILCOD            ).                _(r=>PADL(TRIM(KWEKCOD[r]), 6));
            _EANCODE                = Index(EanCode_Index).              _(EANCODE           );
            // Indexes the raw KWEKCOD without trimming or padding, so unlike _KWEKCOD it keeps
            // "42" and " 42" apart.
            _KWEKCOD2               = Index(KwekCod_Index).              _(KWEKCOD           );
            _ID                     = Index(Id_Index).                     _(ID                );
            _VERKOOPNR              = Index(VerkoopNr_Index).             _(VERKOOPNR         );
        }
    }
}
