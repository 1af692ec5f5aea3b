/*
 * Describes the WEBUSRSES table: a USERID with nine DateTime columns and three Boolean flags.
 * Unlike the field-based tables here, its columns are auto-properties that InitFields fills
 * through their setters. The three indexes read those properties, so InitFields must run before
 * InitIndexes. It derives from the non-generic Table and overrides no primary key.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System;
using System.Collections.Generic;

namespace Pelvirel.Dictionary.Tables
{
    [Table("WEBUSRSES")]
    public class WEBUSRSES : Table
    {
        public FieldString USERID { get; set; }
        public FieldDateTime LASTLOGIN { get; set; }
        public FieldDateTime LASTLOGOFF { get; set; }
        public FieldDateTime LASTBUY { get; set; }
        public FieldDateTime LASTORDER { get; set; }
        public FieldDateTime LASTACTION { get; set; }
        public FieldDateTime LASTCONFIRMREQUEST { get; set; }
        public FieldDateTime LASTBEVESTIGD { get; set; }
        public FieldBoolean ISBEVESTIGEN { get; set; }
        public FieldBoolean BEVESTIGD { get; set; }
        public FieldBoolean GLOBALCONFIRM { get; set; }
        public FieldDateTime LASTNOTE { get; set; }
        public FieldDateTime LASTNOTEMAIL { get; set; }

        public IndexBTree _USERID;
        public IndexBTree _BEVESTIGD;
        public IndexBTree _LASTACTION;

        public WEBUSRSES() : base()
        {
            this.Name = "WEBUSRSES";
        }

        public override void InitFields()
        {
            // These assignments do not follow the declaration order: LASTBEVESTIGD and two of the
            // flags are set before LASTCONFIRMREQUEST. Each property is still set exactly once.
            USERID = String("USERID", 8);
            LASTLOGIN = DateTime("LASTLOGIN");
            LASTLOGOFF = DateTime("LASTLOGOFF");
            LASTBUY = DateTime("LASTBUY");
            LASTORDER = DateTime("LASTORDER");
            LASTACTION = DateTime("LASTACTION");
            LASTBEVESTIGD = DateTime("LASTBEVESTIGD");
            ISBEVESTIGEN = Boolean("ISBEVESTIGEN");
            BEVESTIGD = Boolean("BEVESTIGD");
            LASTCONFIRMREQUEST = DateTime("LASTCONFIRMREQUEST");
            GLOBALCONFIRM = Boolean("GLOBALCONFIRM");
            LASTNOTE = DateTime("LASTNOTE");
            LASTNOTEMAIL = DateTime("LASTNOTEMAIL");
        }

        public override void InitIndexes()
        {
            _USERID = Index("USERID")._(USERID);
            // Indexing first on BEVESTIGD and then on LASTACTION groups rows by that flag and
            // orders each group by LASTACTION. For example, all rows with BEVESTIGD false come
            // together in LASTACTION order.
            _BEVESTIGD = Index("BEVESTIGD")._(BEVESTIGD)._(LASTACTION);
            // This separate LASTACTION index gives the same ordering across all rows, whatever
            // their BEVESTIGD value.
            _LASTACTION = Index("LASTACTION")._(LASTACTION);
        }
    }
}
