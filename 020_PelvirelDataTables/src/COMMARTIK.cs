using System;
using Pelvirel.Data.Common;
using Pelvirel;
#nullable enable
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Typed view over one decorated table: every property reads or writes the field of the same
    /// name on the current record, so values follow the record pointer.
    /// </summary>
    public class COMMARTIK : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// The parameterless form leaves nothing decorated; SetDecorated must be called before any
        /// field access, index change or seek.
        /// </summary>
        public COMMARTIK() : base((DbTable)null) { }
        public COMMARTIK(DbTable decorated) : base(decorated) { }

        /// <summary>
        /// Replaces the table this wrapper forwards to, so field access, index activation and seeks
        /// from here on act on the new table.
        /// </summary>
        public void SetDecorated(DbTable decorated)
        {
            this.Set(decorated);
        }

        public string COMMARTNR
        {
            get { return FieldGetC("COMMARTNR"); }
            set { FieldPut("COMMARTNR", value); }
        }

        public string ARTNR
        {
            get { return FieldGetC("ARTNR"); }
            set { FieldPut("ARTNR", value); }
        }

        public int KENMCODE
        {
            get { return FieldGetI("KENMCODE"); }
            set { FieldPut("KENMCODE", value); }
        }

        public short S01
        {
            get { return FieldGetSI("S01"); }
            set { FieldPut("S01", value); }
        }

        public short S02
        {
            get { return FieldGetSI("S02"); }
            set { FieldPut("S02", value); }
        }

        public short S03
        {
            get { return FieldGetSI("S03"); }
            set { FieldPut("S03", value); }
        }

        public short S04
        {
            get { return FieldGetSI("S04"); }
            set { FieldPut("S04", value); }
        }

        public short S05
        {
            get { return FieldGetSI("S05"); }
            set { FieldPut("S05", value); }
        }

        public short S06
        {
            get { return FieldGetSI("S06"); }
            set { FieldPut("S06", value); }
        }

        public short S07
        {
            get { return FieldGetSI("S07"); }
            set { FieldPut("S07", value); }
        }

        public string KWEKEAN
        {
            get { return FieldGetC("KWEKEAN"); }
            set { FieldPut("KWEKEAN", value); }
        }

        public int INHKOLLI
        {
            get { return FieldGetI("INHKOLLI"); }
            set { FieldPut("INHKOLLI", value); }
        }

        public int COLORNR
        {
            get { return FieldGetI("COLORNR"); }
            set { FieldPut("COLORNR", value); }
        }

        public string FUSTCOD
        {
            get { return FieldGetC("FUSTCOD"); }
            set { FieldPut("FUSTCOD", value); }
        }

        public int VE
        {
            get { return FieldGetI("VE"); }
            set { FieldPut("VE", value); }
        }

        public string LANDCOD
        {
            get { return FieldGetC("LANDCOD"); }
            set { FieldPut("LANDCOD", value); }
        }

        /// <summary>
        /// Stored as a plain int field; this class never computes it, so whatever writes records
        /// has to keep it consistent with the fields it is meant to cover.
        /// </summary>
        public int HASH
        {
            get { return FieldGetI("HASH"); }
            set { FieldPut("HASH", value); }
        }

        public short FEATURECOD
        {
            get { return FieldGetSI("FEATURECOD"); }
            set { FieldPut("FEATURECOD", value); }
        }

        /// <summary>
        /// Read as a long, unlike the int fields above; narrowing it to int elsewhere can overflow.
        /// </summary>
        public long VPARTIJNR
        {
            get { return FieldGetLI("VPARTIJNR"); }
            set { FieldPut("VPARTIJNR", value); }
        }

        public string PARTOMSCHR
        {
            get { return FieldGetC("PARTOMSCHR"); }
            set { FieldPut("PARTOMSCHR", value); }
        }

        public string LEVCOD
        {
            get { return FieldGetC("LEVCOD"); }
            set { FieldPut("LEVCOD", value); }
        }

        public int INHBOS
        {
            get { return FieldGetI("INHBOS"); }
            set { FieldPut("INHBOS", value); }
        }

        public string KWALCOD
        {
            get { return FieldGetC("KWALCOD"); }
            set { FieldPut("KWALCOD", value); }
        }

        /// <summary>
        /// ** Nullable ** Max. 48 characters         
        /// </summary>
        public string TradeItemId
        {
            get { return FieldGetC("TradeItemId"); }
            set { FieldPut("TradeItemId", value); }
        }

        /// <summary>
        /// Activate the HASH ascending index
        /// <para>
        /// When activated, the returned records are ordered according with this index.
        /// </para>
        /// </summary>
        public bool SetOrderFast_HASH()
        {
            return base.SetOrderFast("HASH");
        }
        /// <summary>
        /// Activate the COMMARTNR ascending index
        /// <para>
        /// When activated, the returned records are ordered according with this index.
        /// </para>
        /// </summary>
        public bool SetOrderFast_COMMARTNR()
        {
            return base.SetOrderFast("COMMARTNR");
        }
        /// <summary>
        /// **Recommended** Position the record pointer at the first record with matching key and honoring a possible filter.
        /// <para>
        /// Fast seek method for HASH. Version 1. Static parameters:
        /// </para>
        /// <para>
        /// - none -
        /// </para>
        /// <para>
        /// Version 0 doesn't exist. This is not a composite index.
        /// </para>
        /// <para>
        /// </para>
        /// <para>
        /// </para>
        /// <para>
        /// **Recommended** This version 1 obsoletes all previous fast seek like Seek_HASH(int hash default).
        /// </para>
        /// </summary>
        public bool Seek_HASH(int hash)
        {
            // use the fast method to find the correct index based upon the provided parameters and set it active.
            // Do not search on the database, which is extremely slow for big tables!
            ((DbTable)this).SetOrderFast("HASH");

            // Call the obsolete method, which do not activate the correct index!
            return base.SeekIgnoreNullValues("hash", hash);
        }
        /// <summary>
        /// **Recommended** Position the record pointer at the first record with matching key and honoring a possible filter.
        /// <para>
        /// Fast seek method for COMMARTNR. Version 1. Static parameters:
        /// </para>
        /// <para>
        /// **Nullable** Max. 48 characters
        /// </para>
        /// <para>
        /// Version 0 doesn't exist. This is not a composite index.
        /// </para>
        /// <para>
        /// </para>
        /// <para>
        /// </para>
        /// <para>
        /// **Recommended** This version 1 obsoletes all previous fast seek like Seek_COMMARTNR(SeekString commartnr default).
        /// </para>
        /// </summary>
        public bool Seek_COMMARTNR(SeekString commartnr)
        {
            // use the fast method to find the correct index based upon the provided parameters and set it active.
            // Do not search on the database, which is extremely slow for big tables!
            ((DbTable)this).SetOrderFast("COMMARTNR");

            // Call the obsolete method, which do not activate the correct index!
            return base.SeekIgnoreNullValues("commartnr", commartnr);
        }
    }
}
