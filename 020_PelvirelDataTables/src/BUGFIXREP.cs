/*
 * Wraps a decorated DbTable so that one row's columns can be read and written through typed
 * properties, each passing its column name as a string to the inherited FieldGet* reader for that
 * column type and to FieldPut. The SetOrderFast_ methods select a named order. Each Seek_ method
 * first selects the same order and then passes lowercase name-value pairs to SeekIgnoreNullValues,
 * returning only the seek's result. The underlying table comes from the constructor or from
 * SetDecorated.
 */
using System;
using Pelvirel;
namespace Pelvirel.Data.Tables
{
    public class BUGFIXREP : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        /// <summary>
        /// Passes null as the decorated table; one can be attached afterwards through SetDecorated.
        /// </summary>
        public BUGFIXREP() : base(null)
        {
        }

        public BUGFIXREP(DbTable decorated) : base(decorated)
        {
        }

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        //BUGFIXID LONG   10 0
        public long BUGFIXID
        {
            get { return FieldGetLI("BUGFIXID"); }
            set { FieldPut("BUGFIXID", value); }
        }

        //COMMID LONG   10 0
        public long COMMID
        {
            get { return FieldGetLI("COMMID"); }
            set { FieldPut("COMMID", value); }
        }

        //PROBID LONG   10 0
        public long PROBID
        {
            get { return FieldGetLI("PROBID"); }
            set { FieldPut("PROBID", value); }
        }

        //VANAF DATETIME   8 
        public DateTime VANAF
        {
            get { return FieldGetTS("VANAF"); }
            set { FieldPut("VANAF", value); }
        }

        //TOT DATETIME    8 
        public DateTime TOT
        {
            get { return FieldGetTS("TOT"); }
            set { FieldPut("TOT", value);}
        }

        //VERSIENR INTEGER   4 0
        public int VERSIENR
        {
            get { return FieldGetI("VERSIENR"); }
            set { FieldPut("VERSIENR", value); }
        }

        //PRIO SMALLINT   2 0
        public short PRIO
        {
            get { return FieldGetSI("PRIO"); }
            set { FieldPut("PRIO", value); }
        }

        //STABLE LOGICAL   1 0
        public bool STABLE
        {
            get { return FieldGetL("STABLE"); }
            set { FieldPut("STABLE", value); }
        }

        //BUILD LOGICAL   1 0
        public bool BUILD
        {
            get { return FieldGetL("BUILD"); }
            set { FieldPut("BUILD", value); }
        }

        //OPMERKING MEMO  4 0
        public string OPMERKING
        {
            get { return FieldGetMemo("OPMERKING"); }
            set { FieldPut("OPMERKING", value); }
        }

        //VERSIETOT INTEGER   4 0
        public int VERSIETOT
        {
            get { return FieldGetI("VERSIETOT"); }
            set { FieldPut("VERSIETOT", value); }
        }

        //BugCommitId CHARACTER   9 0
        public string BugCommitId
        {
            get { return FieldGetC("BugCommitId"); }
            set { FieldPut("BugCommitId", value); }
        }

        //BugFixCommitId CHARACTER   9 0
        public string BugFixCommitId
        {
            get { return FieldGetC("BugFixCommitId"); }
            set { FieldPut("BugFixCommitId", value); }
        }

        public bool SetOrderFast_BUGFIXID()
        {
            return SetOrderFast("BUGFIXID");
        }

        public bool SetOrderFast_COMMID()
        {
            return SetOrderFast("COMMID");
        }

        public bool SetOrderFast_PROBID()
        {
            return SetOrderFast("PROBID");
        }

        /// <summary>
        /// The order tag is named VERSIE, not VERSIENR, and Seek_VERSIE below selects the same tag.
        /// </summary>
        public bool SetOrderFast_VERSIE()
        {
            return SetOrderFast("VERSIE");
        }

        public bool SetOrderFast_VERSIETOT()
        {
            return SetOrderFast("VERSIETOT");
        }

        public bool Seek_BUGFIXID(long bugfixid)
        {
            // The bool from SetOrderFast is discarded; only the seek outcome reaches the caller.
            SetOrderFast("BUGFIXID");
            return SeekIgnoreNullValues("bugfixid", bugfixid);
        }

        public bool Seek_COMMID(long commid)
        {
            SetOrderFast("COMMID");
            return SeekIgnoreNullValues("commid", commid);
        }

        public bool Seek_PROBID(long probid, long? commid = null)
        {
            SetOrderFast("PROBID");
            // Here the pairs go as separate arguments rather than in an object[]. When commid
            // keeps its default, the second pair carries null.
            return SeekIgnoreNullValues("probid", probid, "commid", commid);
        }

        public bool Seek_VERSIE(int versienr)
        {
            // Selects the VERSIE tag but sends the value under the name versienr.
            SetOrderFast("VERSIE");
            return SeekIgnoreNullValues("versienr", versienr);
        }

        public bool Seek_VERSIETOT(int versietot)
        {
            SetOrderFast("VERSIETOT");
            return SeekIgnoreNullValues("versietot", versietot);
        }

    }
}
