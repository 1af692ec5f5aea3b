/*
 * Declares the STAFFELKOP header table, keyed by an integer KEY, with a TEXT and three boolean
 * flags. InitRelations links each header to the rows that refer back to it. For DEBFUST this goes
 * through two separate columns, and for RegioStaffel through StaffelCode.
 */
using Pelvirel.Data;
using Pelvirel.Data.Meta;
using System;
using System.ComponentModel.DataAnnotations;


namespace ZenviLio
{
    public class STAFFELKOP: Table<STAFFELKOP> 
    {
        public FieldInteger KEY          ;
        public FieldString  TEXT         ;
        public FieldBoolean VESTAFFEL;
        public FieldBoolean LINEAIR;

        public FieldBoolean UseVolumeEenheidsType;


        public IndexBTree _KEY;

        /// <summary>
        /// StaffelToeslag and StaffelVerkoop both target DEBFUST but match different columns. A
        /// DEBFUST row with StaffelToeslag 5 and StaffelVerkoop 7 appears under header 5's
        /// StaffelToeslag and under header 7's StaffelVerkoop.
        /// </summary>
        public Relation StaffelToeslag;
        public Relation StaffelVerkoop;
        public Relation RegioStaffel;


        /// <summary>
        /// KEY alone identifies a header, and every relation below uses it as its source key.
        /// </summary>
        public override Field[] GetPrimaryKey()
        {
            return new Field[] { KEY };
        }

        public STAFFELKOP() : base()
        {
            Name = "STAFFELKOP";
        }


        public override void InitFields()
        {
            KEY         = Integer("KEY", null, null);
            TEXT        = String("TEXT", 80, null, null);
            VESTAFFEL   = Boolean("VESTAFFEL", null, null);
            LINEAIR     = Boolean("LINEAIR", null, null);

            UseVolumeEenheidsType = Boolean("UseVolumeEenheidsType", null, null);
        }


        public override void InitIndexes()
        {
            _KEY = Index("KEY").
                _(KEY);
        }

        public override void InitRelations()
        {
            StaffelToeslag = RelationToMany<DEBFUST>("StaffelToeslag")
                .WithSourceKeys(KEY)
                .WithTargetKeys(i => i.StaffelToeslag);


            StaffelVerkoop = RelationToMany<DEBFUST>("StaffelVerkoop")
                .WithSourceKeys(KEY)
                .WithTargetKeys(i => i.StaffelVerkoop);


            // Matches KEY against RegioStaffel.StaffelCode, not against a column named KEY.
            RegioStaffel = RelationToMany<RegioStaffel>("RegioStaffel")
                 .WithSourceKeys(KEY)
                 .WithTargetKeys(i => i.StaffelCode);

        }
    }
}
