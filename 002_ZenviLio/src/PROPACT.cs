/*
 * Defines the PROPACT table. Rows are grouped by a 6-character FLOWID and numbered by an integer
 * ID, and each carries integer settings, a short OPSLVAN and several boolean flags. The only index
 * is composite, with FLOWID first and ID second.
 */
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    public class PROPACT : Table
    {
        public FieldString FLOWID;
        public FieldInteger ID;
        public FieldInteger RULEID;
        public FieldInteger KOSTTYPE;
        public FieldInteger TYPE;
        public FieldInteger ROUNDDEC;
        public FieldInteger ROUND;
        public FieldInteger PRIJZEN;
        public FieldInteger OPSLTYPE;
        public FieldInteger ACTION;
        /// <summary>
        /// NEXTID and ELSEID are plain integers, and no relation is declared for them in this table
        /// definition.
        /// </summary>
        public FieldInteger NEXTID;
        public FieldInteger ELSEID;
        public FieldBoolean HFDKLNT;
        public FieldShort OPSLVAN;
        public FieldInteger LGKOSTTYPE;
        public FieldBoolean KSTDEBLAST;
        public FieldBoolean OVERBASIS;
        public FieldBoolean LAATSTESTAPVOORRETAILKOSTPRIJS;
        public IndexBTree _ID;

        public PROPACT() => Name = "PROPACT";

        public override void InitFields()
        {
            FLOWID = String("FLOWID", 6);
            ID = Integer("ID");
            RULEID = Integer("RULEID");
            KOSTTYPE = Integer("KOSTTYPE");
            TYPE = Integer("TYPE");
            ROUNDDEC = Integer("ROUNDDEC");
            ROUND = Integer("ROUND");
            PRIJZEN = Integer("PRIJZEN");
            OPSLTYPE = Integer("OPSLTYPE");
            ACTION = Integer("ACTION");
            NEXTID = Integer("NEXTID");
            ELSEID = Integer("ELSEID");
            HFDKLNT = Boolean("HFDKLNT");
            OPSLVAN = Short("OPSLVAN");
            LGKOSTTYPE = Integer("LGKOSTTYPE");
            KSTDEBLAST = Boolean("KSTDEBLAST");
            OVERBASIS = Boolean("OVERBASIS");
            LAATSTESTAPVOORRETAILKOSTPRIJS = Boolean("LAATSTESTAPVOORRETAILKOSTPRIJS");
        }

        public override void InitIndexes()
        {
            // Because FLOWID leads, the index orders rows by FLOWID and then by ID within each
            // FLOWID. A search by FLOWID alone or by FLOWID plus ID fits this order, while a
            // search by ID alone does not.
            _ID = Index("ID")._(FLOWID)._(ID);
        }
    }
}
