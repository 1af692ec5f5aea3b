/*
 * Declares the OPENPOSTLOG table, whose rows hold a debtor and invoice number together with a
 * user, a MODIFY timestamp and a CHANGE text, indexed by debtor and by debtor plus upper-cased
 * invoice number. Unlike OPENPOST, it derives from plain Table and overrides neither the key nor
 * the relations.
 */
using System;
using Pelvirel;
using Pelvirel.Data;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

namespace ZenviLio
{
    public class OPENPOSTLOG : Table
    {
        public FieldString DEBNR, FACTNR;
        public FieldString USERID;
        public FieldDateTime MODIFY;
        public FieldString CHANGE;

        public IndexBTree _DEBNR, _DEBNRFACTNR;
        public OPENPOSTLOG()
        {
            Name = "OPENPOSTLOG";
        }
        public override void InitFields()
        {
            DEBNR             = String            ("DEBNR"            ,   6            ); // <b>Type:</b> String
            FACTNR            = String            ("FACTNR"           ,  10            ); // <b>Type:</b> String
            USERID            = String            ("USERID"           ,   8            ); // <b>Type:</b> String
            MODIFY            = DateTime          ("MODIFY"                            ); // <b>Type:</b> DateTime
            CHANGE            = String            ("CHANGE"           , 250            ); // <b>Type:</b> String
        }


        public override void InitIndexes()
        {
            _DEBNR            = Index("DEBNR"     ,   Direction.Forward      )._(DEBNR    , Direction.Forward);
            // Upper-casing FACTNR mirrors OPENPOST's _DEB_FACT, so a log lookup by debtor and
            // invoice number ignores case in the same way.
            _DEBNRFACTNR      = Index("DEBNRFACTNR"           ,   Direction.Forward      )._(DEBNR    , Direction.Forward)._(r => UPPER(FACTNR[r]), default(DbFieldType), -1, Direction.Forward);
        }
    }
}
