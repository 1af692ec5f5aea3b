/*
 * Declares the SPLITS table: its fields, key, indexes and one relation are members that the
 * overridden Init methods fill in. InitFields creates every field object, and InitIndexes and
 * InitRelations then refer to those objects. Those members must therefore be assigned before any
 * index or relation is built from them. SPLITSCOD is used by the primary key, the first index and
 * the NotificationCodes relation.
 */
using Pelvirel.Data;
using Pelvirel.Data.Meta;
using System;
using System.ComponentModel.DataAnnotations;

namespace ZenviLio
{
    public class SPLITS: Table<SPLITS>
    {
        /// <summary>
        /// Filled by InitRelations. It links one SPLITS row to the NotificationCodes rows whose
        /// SplitsCod equals its SPLITSCOD.
        /// </summary>
        public Relation NotificationCodes;

        public FieldShort   SPLITSCOD         ;
        public FieldString  SPLITSTXT         ;
        public FieldString  SPLITSSRT         ;
        public FieldDouble  KG1000            ;
        public FieldString  STAT1             ;
        /// <summary>
        /// SPLITSTXTD through SPLITSTXTL are nine text columns declared exactly like SPLITSTXT,
        /// each with the same 50 passed to String.
        /// </summary>
        public FieldString  SPLITSTXTD        ;
        public FieldString  SPLITSTXTE        ;
        public FieldString  SPLITSTXTF        ;
        public FieldString  SPLITSTXTG        ;
        public FieldString  SPLITSTXTH        ;
        public FieldString  SPLITSTXTI        ;
        public FieldString  SPLITSTXTJ        ;
        public FieldString  SPLITSTXTK        ;
        public FieldString  SPLITSTXTL        ;
        public FieldShort   GRPCODE           ;
        /// <summary>
        /// Declared as a long, the same type as SplitsGroep.ID.
        /// </summary>
        public FieldLong    SplitsGroepId     ;
        public FieldString  TaricCode        ;
        public FieldBoolean IsNieuw          ;
        public FieldDateTime Created          ;
        public FieldShort Oorsprong         ;
        public FieldString  CbsGoederenCodeSuffix ;

        public FieldString  GrootboekRekeningExact;
        public FieldString TaricSubHeading;
        public FieldString TaricAdditional;
        public FieldString TaricAdditional2;
     

        /// <summary>
        /// Each of these indexes has a single segment, so none of them orders rows by anything
        /// beyond its one column.
        /// </summary>
        public IndexBTree _SPLITSCOD;
        public IndexBTree _STAT1;
        public IndexBTree _NIEUW;

        public SPLITS() : base()
        {
            Name = "SPLITS";
        }

        /// <summary>
        /// Builds a new one-element array on each call, so SPLITSCOD alone is the key. A composite
        /// key would need more fields in this array.
        /// </summary>
        public override Field[] GetPrimaryKey()
        {
            return new Field[] { SPLITSCOD };
        }


        public override void InitFields()
        {
            SPLITSCOD          =  Short("SPLITSCOD",null,   null);
            SPLITSTXT          =  String("SPLITSTXT",50,null,null);
            SPLITSSRT          =  String("SPLITSSRT",1,null,null);
            KG1000             =  Double("KG1000",2,null,null);
            STAT1              =  String("STAT1",10,null,null);
            SPLITSTXTD         =  String("SPLITSTXTD",50,null,null);
            SPLITSTXTE         =  String("SPLITSTXTE",50,null,null);
            SPLITSTXTF         =  String("SPLITSTXTF",50,null,null);
            SPLITSTXTG         =  String("SPLITSTXTG",50,null,null);
            SPLITSTXTH         =  String("SPLITSTXTH",50,null,null);
            SPLITSTXTI         =  String("SPLITSTXTI",50,null,null);
            SPLITSTXTJ         =  String("SPLITSTXTJ",50,null,null);
            SPLITSTXTK         =  String("SPLITSTXTK",50,null,null);
            SPLITSTXTL         =  String("SPLITSTXTL",50,null,null);
            GRPCODE          =  Short("GRPCODE",null,null);
            SplitsGroepId = Long("SplitsGroepId", null);
            TaricCode         =  String("TaricCode", 10, null, null);
            IsNieuw           =  Boolean("IsNieuw", null, null);
            Created           =  DateTime("Created", null, null);
            Oorsprong         = Short("Oorsprong", null, null);  
            CbsGoederenCodeSuffix = String("CbsGoederenCodeSuffix", 2, null, null);
            GrootboekRekeningExact = String("GrootboekRekeningExact", 10, null, null);
            TaricSubHeading=String("TaricSubHeading", 2, null,null);
            TaricAdditional=String("TaricAdditional", 4, null, null);
            TaricAdditional2 = String("TaricAdditional2", 4, null, null);

        }


        public override void InitIndexes()       {
            _SPLITSCOD = Index("SPLITSCOD").
                    _(SPLITSCOD);
 

            _STAT1 = Index("STAT1").
                    _(STAT1);

            // The index is named NIEUW while its only segment is the IsNieuw field, so lookups by
            // index name must use NIEUW.
            _NIEUW = Index("NIEUW").
                        _(IsNieuw);

     
        }
        public override void InitRelations()       {
            // A SPLITS row with SPLITSCOD 12 relates to every NotificationCodes row whose
            // SplitsCod is 12. Several rows may match, since the relation is to-many.
            NotificationCodes = RelationToMany<NotificationCodes>("NotificationCodes")
               .WithSourceKeys(SPLITSCOD)
                  .WithTargetKeys(n => n.SplitsCod);
        }
    }
}
