/*
 * Defines the WEBDOC table with twenty columns and eight B-tree indexes. InitFields creates the
 * columns and InitIndexes then builds the indexes from them, so InitIndexes depends on InitFields
 * having run. PUBLISHED and MODIFIED lead with TYPE and ZONE and end in a date read through a
 * lambda with Descending direction. CONTAINER pairs CONTAINERID with VALIDTO, and the other five
 * indexes each cover a single column.
 */
using Pelvirel.Data;
using System;

namespace ZenviLio
{
    public class WEBDOC : Pelvirel.Data.Meta.Table
    {
        public Pelvirel.Data.Meta.FieldInteger CONTAINERID;
        public Pelvirel.Data.Meta.FieldInteger PARENTID;
        public Pelvirel.Data.Meta.FieldInteger ID;
        public Pelvirel.Data.Meta.FieldString TYPE;
        public Pelvirel.Data.Meta.FieldString ZONE;
        public Pelvirel.Data.Meta.FieldString HIDDENZONE;
        public Pelvirel.Data.Meta.FieldDateTime PUBLISHEDON;
        public Pelvirel.Data.Meta.FieldString VIEW;
        public Pelvirel.Data.Meta.FieldDateTime VALIDFROM;
        public Pelvirel.Data.Meta.FieldDateTime VALIDTO;
        public Pelvirel.Data.Meta.FieldDateTime HIDDENVALIDFROM;
        public Pelvirel.Data.Meta.FieldDateTime HIDDENVALIDTO;
        public Pelvirel.Data.Meta.FieldBoolean HIDDEN;
        public Pelvirel.Data.Meta.FieldDateTime MODIFIED;
        public Pelvirel.Data.Meta.FieldMemo DATA;
        public Pelvirel.Data.Meta.FieldString NAME;
        public Pelvirel.Data.Meta.FieldInteger SORT;
        public Pelvirel.Data.Meta.FieldInteger VISTYPE;
        public Pelvirel.Data.Meta.FieldString THEME;
        public Pelvirel.Data.Meta.FieldString HIDDENTHEME;
        public Pelvirel.Data.Meta.IndexBTree _PUBLISHED;
        public Pelvirel.Data.Meta.IndexBTree _ID;
        public Pelvirel.Data.Meta.IndexBTree _MODIFIED;
        public Pelvirel.Data.Meta.IndexBTree _VALIDFROM;
        public Pelvirel.Data.Meta.IndexBTree _VALIDTO;
        public Pelvirel.Data.Meta.IndexBTree _NAME;
        public Pelvirel.Data.Meta.IndexBTree _CONTAINER;
        public Pelvirel.Data.Meta.IndexBTree _VISTYPE;
        public WEBDOC() { Name = "WEBDOC"; }
        public override void InitFields()
        {
            CONTAINERID = Integer("CONTAINERID", null, null);
            PARENTID = Integer("PARENTID", null, null);
            ID = Integer("ID", null, null);
            TYPE = String("TYPE", 30, null, null);
            ZONE = String("ZONE", 100, null, null);
            PUBLISHEDON = DateTime("PUBLISHEDON", null, null);
            VIEW = String("VIEW", 50, null, null);
            VALIDFROM = DateTime("VALIDFROM", null, null);
            VALIDTO = DateTime("VALIDTO", null, null);
            HIDDENVALIDFROM = DateTime("HIDDENVALIDFROM", null, null);
            HIDDENVALIDTO = DateTime("HIDDENVALIDTO", null, null);
            HIDDEN = Boolean("HIDDEN", null, null);
            MODIFIED = DateTime("MODIFIED", null, null);
            DATA = Memo("DATA", null, null);
            NAME = String("NAME", 100, null, null);
            SORT = Integer("SORT", null, null);
            VISTYPE = Integer("VISTYPE", null, null);
            THEME = String("THEME", 100, null, null);
            HIDDENTHEME = String("HIDDENTHEME", 100, null, null);
            // HIDDENZONE is created after all other columns, out of step with its declaration next
            // to ZONE.
            HIDDENZONE = String("HIDDENZONE", 100, null, null);
        }
        public override void InitIndexes()
        {
            // Rows sort by TYPE, then ZONE, then PUBLISHEDON newest first. For example, two rows
            // with the same TYPE and ZONE published at times 5 and 3 come out 5, then 3. The date
            // part is given as a lambda reading PUBLISHEDON from each row r, and that overload is
            // where the Descending direction is passed.
            _PUBLISHED = Index("PUBLISHED")._(TYPE)._(ZONE)._(r => PUBLISHEDON[r], default(Pelvirel.Data.Common.DbFieldType), -1, Pelvirel.Data.Meta.Direction.Descending);
            _ID = Index("ID")._(ID);
            // This index has the same shape as PUBLISHED but uses MODIFIED, so within one TYPE and
            // ZONE the most recently modified rows come first.
            _MODIFIED = Index("MODIFIED")._(TYPE)._(ZONE)._(r => MODIFIED[r], default(Pelvirel.Data.Common.DbFieldType), -1, Pelvirel.Data.Meta.Direction.Descending);
            _VALIDFROM = Index("VALIDFROM")._(VALIDFROM);
            _VALIDTO = Index("VALIDTO")._(VALIDTO);
            _NAME = Index("NAME")._(NAME);
            // Rows of one CONTAINERID sort by VALIDTO in the default direction, unlike the
            // Descending date parts of PUBLISHED and MODIFIED.
            _CONTAINER = Index("CONTAINER")._(CONTAINERID)._(VALIDTO);
            _VISTYPE = Index("VISTYPE")._(VISTYPE);
        }
    }
}
