/*
 * Describes the BUGFIXREP table, whose rows hold a BUGFIXID, the linked COMMID and PROBID, a VANAF
 * to TOT period, two version numbers, a priority, two flags, a memo and two commit id strings. No
 * primary key override is given; instead there are five indexes, one per lookup column, with
 * PROBID's index also carrying COMMID.
 */
namespace ZenviLio
{
    using Pelvirel.Data.Meta;
	using System;
	using static Pelvirel.Data.Meta.Table;
    
    public partial class BUGFIXREP : Table
    {        
        /// <summary>
        /// Shared width for BugCommitId and BugFixCommitId, so changing it resizes both columns
        /// together.
        /// </summary>
        private const int GITHUBCOMMITIDLENGTH = 64;
        
        public FieldLong BUGFIXID;
        public FieldLong COMMID;
        public FieldLong PROBID;
        public FieldDateTime VANAF;
        public FieldDateTime TOT;
        public FieldInteger VERSIENR;
        public FieldShort PRIO;
        public FieldBoolean STABLE;
        public FieldBoolean BUILD;
        public FieldMemo OPMERKING;
        public FieldInteger VERSIETOT;
        public FieldString BugCommitId;
        public FieldString BugFixCommitId;

        public BUGFIXREP() : base()
        {
			Name="BUGFIXREP";
		}
		
		public override void InitFields()
        {
            base.InitFields();
            
			BUGFIXID = Long("BUGFIXID", null, null, null, false);
			COMMID = Long("COMMID", null, null, null, false);
			PROBID = Long("PROBID", null, null, null, false);
			VANAF = DateTime("VANAF", null, null);
			TOT = DateTime("TOT", null, null);
			VERSIENR = Integer("VERSIENR", null, null, null);
			PRIO = Short("PRIO", null, null);
			STABLE = Boolean("STABLE", null, null);
			BUILD = Boolean("BUILD", null, null);
			OPMERKING = Memo("OPMERKING", null, null);
			VERSIETOT = Integer("VERSIETOT", null, null, null);
            // These two columns use the shorter String form with only a name and a length, without
            // the trailing null the other string columns pass.
            BugCommitId = String("BugCommitId", GITHUBCOMMITIDLENGTH);
            BugFixCommitId = String("BugFixCommitId", GITHUBCOMMITIDLENGTH);
        }
        
		public IndexBTree _BUGFIXID;
		public IndexBTree _COMMID;
		public IndexBTree _PROBID;
		public IndexBTree _VERSIE;
		public IndexBTree _VERSIETOT;
        public override void InitIndexes()
        {
			this._BUGFIXID = Index("BUGFIXID").@_(BUGFIXID);
			this._COMMID = Index("COMMID").@_(COMMID);
			// The PROBID index also carries COMMID as its second key part, while _COMMID
			// keeps referring to the COMMID-only index.
			this._PROBID = Index("PROBID").@_(PROBID).@_(COMMID);
			// The index is named VERSIE while its field is VERSIENR, so a lookup by index name has
			// to use VERSIE.
			this._VERSIE = Index("VERSIE").@_(VERSIENR);
			this._VERSIETOT = Index("VERSIETOT").@_(VERSIETOT);
        }                              
    }
}
