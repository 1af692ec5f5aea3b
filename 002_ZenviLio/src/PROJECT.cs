/*
 * Defines the PROJECT table, keyed by the integer PROJID, with string, short, date, long and
 * boolean columns. PROJID feeds two to-many relations into the link tables ProjectProjectPhase and
 * ProjectUserGroup. Their ProjectId columns point back here through their own to-one Project
 * relations, so both directions of each link use the same pair of fields.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    public class PROJECT : Table<PROJECT>
    {
        public FieldInteger PROJID;
        public FieldString NAAM;
        public FieldShort TYPE;
        public FieldString CODE;
        public FieldString PROLEIDER;
        public FieldString CONSULTANT;
        public FieldDate BEGINDATE;
        public FieldDate ENDDATE;
        public FieldString DEBNR;
        public FieldLong COMMID;
        public FieldBoolean UITGEROLD;
        public FieldString UITROLUSER;
        public FieldInteger PERCENTAGE;
        public FieldBoolean AFGEROND;
        public FieldDate LIVEDATE;
        public FieldBoolean ONHOLD;
        public FieldShort StatusId;
        public IndexBTree _PROJID;
        public IndexBTree _CODE;
        public IndexBTree _DEBNR;
        public Relation ProjectPhases;
        public Relation ProjectUserGroups;

        public PROJECT() => Name = "PROJECT";


        /// <summary>
        /// PROJID is the primary key, and the _PROJID index below covers the same field. CODE and
        /// DEBNR are indexed separately.
        /// </summary>
        public override Field[] GetPrimaryKey() => [PROJID];

        public override void InitFields()
        {
            PROJID = Integer("PROJID");
            NAAM = String("NAAM", 50);
            TYPE = Short("TYPE");
            CODE = String("CODE", 8);
            PROLEIDER = String("PROLEIDER", 8);
            CONSULTANT = String("CONSULTANT", 8);
            BEGINDATE = Date("BEGINDATE");
            ENDDATE = Date("ENDDATE");
            DEBNR = String("DEBNR", 8);
            COMMID = Long("COMMID", null, null, null, false);
            UITGEROLD = Boolean("UITGEROLD");
            UITROLUSER = String("UITROLUSER", 8);
            PERCENTAGE = Integer("PERCENTAGE");
            AFGEROND = Boolean("AFGEROND");
            LIVEDATE = Date("LIVEDATE");
            ONHOLD = Boolean("ONHOLD");
            StatusId = Short("StatusId");
        }

        public override void InitIndexes()
        {
            _PROJID = Index("PROJID")._(PROJID);
            _CODE = Index("CODE")._(CODE);
            _DEBNR = Index("DEBNR")._(DEBNR);
        }

        /// <summary>
        /// Each relation matches PROJECT.PROJID against the link table's ProjectId. For example,
        /// PROJID 12 yields every ProjectProjectPhase or ProjectUserGroup row whose ProjectId is
        /// 12.
        /// </summary>
        public override void InitRelations()
        {
            ProjectPhases = RelationToMany<ProjectProjectPhase>("ProjectPhases")
                .WithSourceKeys(PROJID)
                .WithTargetKeys(p => p.ProjectId);

            ProjectUserGroups = RelationToMany<ProjectUserGroup>("ProjectUserGroups")
                .WithSourceKeys(PROJID)
                .WithTargetKeys(p => p.ProjectId);
        }
    }
}
