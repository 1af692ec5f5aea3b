/*
 * Gives typed access to fifteen database tables by wrapping a DbTable in one DecoratedDbTable
 * subclass per table. Each class pairs every column with a public const name and a property. The
 * getter calls a type-specific FieldGet helper for short, int, long, bool, double, string, memo,
 * TimeSpan or DateTime, and the setter hands the value to FieldPut under the same name. Where a
 * class has seek helpers, each one first selects an index order through SetOrderFast and then
 * calls SeekIgnoreNullValues with lowercase key names and values, so callers never have to pair
 * those two steps themselves. The wrapped table comes either from the constructor or, when the
 * parameterless constructor passes null, from a later SetDecorated call, and every property and
 * seek goes through that base object.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Wraps a table with two columns, a short DagNr and a long SjabloonId, and defines no order or
    /// seek helpers of its own, so any positioning has to use members inherited from the base.
    /// </summary>
    public class ClusterGateDockSjabloonWeekdag : DecoratedDbTable, IStronglyTypedDbTable
    {
        #region Constructors

        /// <summary>
        /// Passes null to the base, so the instance starts with no table attached and SetDecorated
        /// supplies one later. Having a parameterless constructor also lets the class satisfy a
        /// generic new() constraint.
        /// </summary>
        public ClusterGateDockSjabloonWeekdag() : base(null) { }
        /// <summary>
        /// Attaches the given table at once; from then on every property read or write on this
        /// instance goes to that DbTable.
        /// </summary>
        public ClusterGateDockSjabloonWeekdag(DbTable decorated) : base(decorated) { }

        /// <summary>
        /// Hands the table to the base Set method, which lets a wrapper be pointed at a DbTable
        /// after construction, as the parameterless constructor requires.
        /// </summary>
        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        #endregion

        #region Fields

        /// <summary>
        /// Reads DagNr as a short through FieldGetSI. Because the setter takes a short, C# code
        /// cannot assign a value outside -32768 to 32767 without an explicit cast.
        /// </summary>
        public short DagNr
        {
            get
            {
                return (this.FieldGetSI(DagNr_ColumnName));
            }
            set
            {
                this.FieldPut(DagNr_ColumnName, value);
            }
        }
        /// <summary>
        /// As a const, this string is copied into every compiled caller, so renaming the column
        /// means rebuilding the code that uses the constant, not only this assembly.
        /// </summary>
        public const string DagNr_ColumnName = "DagNr";

        /// <summary>
        /// SjabloonId goes through FieldGetLI as a 64-bit long, while most numeric columns in this
        /// file use the 32-bit FieldGetI.
        /// </summary>
        public long SjabloonId
        {
            get
            {
                return (this.FieldGetLI(SjabloonId_ColumnName));
            }
            set
            {
                this.FieldPut(SjabloonId_ColumnName, value);
            }
        }
        /// <summary>
        /// Property and constant share the column name; the getter and setter both use the
        /// constant, so changing it here moves both accessors to the new column together.
        /// </summary>
        public const string SjabloonId_ColumnName = "SjabloonId";

        #endregion
    }

    /// <summary>
    /// Wraps a table of gates with int GateNr, ClusterId and MaxKlanten columns and one bool flag,
    /// plus a single order and seek keyed on ClusterId.
    /// </summary>
    public class ClusterGateGate : DecoratedDbTable, IStronglyTypedDbTable
    {
        #region Constructors

        /// <summary>
        /// The null base table must be replaced through SetDecorated before the properties are
        /// used, since every accessor reads through the base object.
        /// </summary>
        public ClusterGateGate() : base(null) { }
        public ClusterGateGate(DbTable decorated) : base(decorated) { }

        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        #endregion

        #region Fields

        /// <summary>
        /// GateNr is read as an int through FieldGetI and written back under the same column
        /// constant.
        /// </summary>
        public int GateNr
        {
            get
            {
                return (this.FieldGetI(GateNr_ColumnName));
            }
            set
            {
                this.FieldPut(GateNr_ColumnName, value);
            }
        }
        public const string GateNr_ColumnName = "GateNr";

        public int ClusterId
        {
            get
            {
                return (this.FieldGetI(ClusterId_ColumnName));
            }
            set
            {
                this.FieldPut(ClusterId_ColumnName, value);
            }
        }
        public const string ClusterId_ColumnName = "ClusterId";

        /// <summary>
        /// MaxKlanten is a plain int; nothing in this class checks its range or compares it with
        /// other rows.
        /// </summary>
        public int MaxKlanten
        {
            get
            {
                return (this.FieldGetI(MaxKlanten_ColumnName));
            }
            set
            {
                this.FieldPut(MaxKlanten_ColumnName, value);
            }
        }
        public const string MaxKlanten_ColumnName = "MaxKlanten";

        /// <summary>
        /// NietIndelen is the only bool column in this file and is read through FieldGetL. The
        /// setter passes the bool straight to FieldPut.
        /// </summary>
        public bool NietIndelen
        {
            get
            {
                return (this.FieldGetL(NietIndelen_ColumnName));
            }
            set
            {
                this.FieldPut(NietIndelen_ColumnName, value);
            }
        }
        public const string NietIndelen_ColumnName = "NietIndelen";

        /// <summary>
        /// Selects the ClusterId order by passing the column constant, and returns whatever
        /// SetOrderFast reports.
        /// </summary>
        public bool SetOrderFast_ClusterId() { return this.SetOrderFast(ClusterId_ColumnName); }
        /// <summary>
        /// Calls SetOrderFast_ClusterId first and discards its result, so the returned bool comes
        /// only from SeekIgnoreNullValues. The key name is the literal "clusterid" rather than the
        /// constant, so renaming ClusterId_ColumnName leaves the key unchanged. For example,
        /// Seek_ClusterId(3) runs SetOrderFast("ClusterId") and then
        /// SeekIgnoreNullValues("clusterid", 3).
        /// </summary>
        public bool Seek_ClusterId(int clusterid) { SetOrderFast_ClusterId(); return this.SeekIgnoreNullValues("clusterid", clusterid); }

        #endregion
    }

    /// <summary>
    /// Wraps a table of scoring settings with a string Code, an int Volgorde and a double Gewicht.
    /// It defines no order or seek helpers.
    /// </summary>
    public class ClusterGateScoreInstelling : DecoratedDbTable, IStronglyTypedDbTable
    {
        #region Constructors

        public ClusterGateScoreInstelling() : base(null) { }
        public ClusterGateScoreInstelling(DbTable decorated) : base(decorated) { }

        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        #endregion
        #region Fields

        /// <summary>
        /// Code is read as a string through FieldGetC; no trimming or case change happens in this
        /// class.
        /// </summary>
        public string Code
        {
            get
            {
                return (this.FieldGetC(Code_ColumnName));
            }
            set
            {
                this.FieldPut(Code_ColumnName, value);
            }
        }
        public const string Code_ColumnName = "Code";

        /// <summary>
        /// Volgorde is an int read through FieldGetI; this class does not sort rows by it.
        /// </summary>
        public int Volgorde
        {
            get
            {
                return (this.FieldGetI(Volgorde_ColumnName));
            }
            set
            {
                this.FieldPut(Volgorde_ColumnName, value);
            }
        }
        public const string Volgorde_ColumnName = "Volgorde";

        /// <summary>
        /// Gewicht is the only double column in this file and is read through FieldGetF, so the
        /// value is a binary floating-point number and not a decimal.
        /// </summary>
        public double Gewicht
        {
            get
            {
                return (this.FieldGetF(Gewicht_ColumnName));
            }
            set
            {
                this.FieldPut(Gewicht_ColumnName, value);
            }
        }
        public const string Gewicht_ColumnName = "Gewicht";

        #endregion
    }

    /// <summary>
    /// Wraps a table with string keys DebNr and OrdNr, a description, two cluster numbers of
    /// different widths, time-of-day columns held as TimeSpan and an int PickPrio. It has three
    /// orders with a matching seek for each.
    /// </summary>
    public class ClusterOpenDichtTijd : DecoratedDbTable, IStronglyTypedDbTable
    {
        #region Constructors

        public ClusterOpenDichtTijd() : base(null) { }
        public ClusterOpenDichtTijd(DbTable decorated) : base(decorated) { }

        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        #endregion

        #region Fields

        /// <summary>
        /// DebNr is read as a string through FieldGetC; Seek_DebNr searches on this column through
        /// the SeekString type rather than a string.
        /// </summary>
        public string DebNr
        {
            get
            {
                return (this.FieldGetC(DebNr_ColumnName));
            }
            set
            {
                this.FieldPut(DebNr_ColumnName, value);
            }
        }
        public const string DebNr_ColumnName = "DebNr";

        public string OrdNr
        {
            get
            {
                return (this.FieldGetC(OrdNr_ColumnName));
            }
            set
            {
                this.FieldPut(OrdNr_ColumnName, value);
            }
        }
        public const string OrdNr_ColumnName = "OrdNr";

        public string Omschr
        {
            get
            {
                return (this.FieldGetC(Omschr_ColumnName));
            }
            set
            {
                this.FieldPut(Omschr_ColumnName, value);
            }
        }
        public const string Omschr_ColumnName = "Omschr";

        /// <summary>
        /// ClusterID is a short read through FieldGetSI, while ClusterId2 further down is an int.
        /// Their seek helpers keep those parameter types, so the two numbers cannot be passed
        /// interchangeably without a cast.
        /// </summary>
        public short ClusterID
        {
            get
            {
                return (this.FieldGetSI(ClusterID_ColumnName));
            }
            set
            {
                this.FieldPut(ClusterID_ColumnName, value);
            }
        }
        public const string ClusterID_ColumnName = "ClusterID";

        /// <summary>
        /// The time columns come back as TimeSpan through FieldGetT. Three open times and two close
        /// times are mapped, and this class makes no comparison between them; any ordering of open
        /// before close is left to callers.
        /// </summary>
        public TimeSpan OpenTijd1
        {
            get
            {
                return (this.FieldGetT(OpenTijd1_ColumnName));
            }
            set
            {
                this.FieldPut(OpenTijd1_ColumnName, value);
            }
        }
        public const string OpenTijd1_ColumnName = "OpenTijd1";

        public TimeSpan DichtTijd1
        {
            get
            {
                return (this.FieldGetT(DichtTijd1_ColumnName));
            }
            set
            {
                this.FieldPut(DichtTijd1_ColumnName, value);
            }
        }
        public const string DichtTijd1_ColumnName = "DichtTijd1";

        public TimeSpan OpenTijd2
        {
            get
            {
                return (this.FieldGetT(OpenTijd2_ColumnName));
            }
            set
            {
                this.FieldPut(OpenTijd2_ColumnName, value);
            }
        }
        public const string OpenTijd2_ColumnName = "OpenTijd2";

        public TimeSpan DichtTijd2
        {
            get
            {
                return (this.FieldGetT(DichtTijd2_ColumnName));
            }
            set
            {
                this.FieldPut(DichtTijd2_ColumnName, value);
            }
        }
        public const string DichtTijd2_ColumnName = "DichtTijd2";

        public TimeSpan OpenTijd3
        {
            get
            {
                return (this.FieldGetT(OpenTijd3_ColumnName));
            }
            set
            {
                this.FieldPut(OpenTijd3_ColumnName, value);
            }
        }
        public const string OpenTijd3_ColumnName = "OpenTijd3";

        /// <summary>
        /// ClusterId2 is read through FieldGetI as an int, unlike the short ClusterID.
        /// </summary>
        public int ClusterId2
        {
            get
            {
                return (this.FieldGetI(ClusterId2_ColumnName));
            }
            set
            {
                this.FieldPut(ClusterId2_ColumnName, value);
            }
        }
        public const string ClusterId2_ColumnName = "ClusterId2";

        /// <summary>
        /// PickPrio is a plain int; no range or ordering rule is applied here.
        /// </summary>
        public int PickPrio
        {
            get
            {
                return (this.FieldGetI(PickPrio_ColumnName));
            }
            set
            {
                this.FieldPut(PickPrio_ColumnName, value);
            }
        }
        public const string PickPrio_ColumnName = "PickPrio";

        /// <summary>
        /// Each SetOrderFast helper passes its column constant as the order name, so the order and
        /// the column share one spelling.
        /// </summary>
        public bool SetOrderFast_DebNr() { return this.SetOrderFast(DebNr_ColumnName); }
        public bool SetOrderFast_ClusterID() { return this.SetOrderFast(ClusterID_ColumnName); }
        public bool SetOrderFast_ClusterId2() { return this.SetOrderFast(ClusterId2_ColumnName); }
        /// <summary>
        /// Takes a SeekString rather than a string and seeks on the key "debnr" after switching to
        /// the DebNr order; the result of the order switch is discarded.
        /// </summary>
        public bool Seek_DebNr(SeekString debnr) { SetOrderFast_DebNr(); return this.SeekIgnoreNullValues("debnr", debnr); }
        /// <summary>
        /// Takes a short to match the ClusterID column. For example, Seek_ClusterID(7) selects
        /// order "ClusterID" and then calls SeekIgnoreNullValues("clusterid", 7).
        /// </summary>
        public bool Seek_ClusterID(short clusterid) { SetOrderFast_ClusterID(); return this.SeekIgnoreNullValues("clusterid", clusterid); }
        /// <summary>
        /// Same two steps for the int ClusterId2: select the "ClusterId2" order, then seek on key
        /// "clusterid2".
        /// </summary>
        public bool Seek_ClusterId2(int clusterid2) { SetOrderFast_ClusterId2(); return this.SeekIgnoreNullValues("clusterid2", clusterid2); }

        #endregion
    }

    /// <summary>
    /// Wraps a table of twelve columns describing a change record: component, container and user
    /// identifiers, theme, data payload, status and change type codes, a shop prefix, two UTC
    /// timestamps and a UUID string. It defines no order or seek helpers.
    /// </summary>
    public class CmsChange : DecoratedDbTable, IStronglyTypedDbTable
    {
        #region Constructors

        public CmsChange() : base(null) { }
        public CmsChange(DbTable decorated) : base(decorated) { }

        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        #endregion

        #region Fields

        /// <summary>
        /// COMPONENTTYPE is a string through FieldGetC, while the numeric COMPONENTID and
        /// CONTAINERID further down are ints.
        /// </summary>
        public string COMPONENTTYPE
        {
            get
            {
                return (this.FieldGetC(COMPONENTTYPE_ColumnName));
            }
            set
            {
                this.FieldPut(COMPONENTTYPE_ColumnName, value);
            }
        }
        public const string COMPONENTTYPE_ColumnName = "COMPONENTTYPE";

        public string USERID
        {
            get
            {
                return (this.FieldGetC(USERID_ColumnName));
            }
            set
            {
                this.FieldPut(USERID_ColumnName, value);
            }
        }
        public const string USERID_ColumnName = "USERID";

        public int CONTAINERID
        {
            get
            {
                return (this.FieldGetI(CONTAINERID_ColumnName));
            }
            set
            {
                this.FieldPut(CONTAINERID_ColumnName, value);
            }
        }
        public const string CONTAINERID_ColumnName = "CONTAINERID";

        public int COMPONENTID
        {
            get
            {
                return (this.FieldGetI(COMPONENTID_ColumnName));
            }
            set
            {
                this.FieldPut(COMPONENTID_ColumnName, value);
            }
        }
        public const string COMPONENTID_ColumnName = "COMPONENTID";

        public string THEME
        {
            get
            {
                return (this.FieldGetC(THEME_ColumnName));
            }
            set
            {
                this.FieldPut(THEME_ColumnName, value);
            }
        }
        public const string THEME_ColumnName = "THEME";

        /// <summary>
        /// DATA is read through FieldGetC like the short text columns, not through FieldGetMemo,
        /// unlike the long text columns of the media tables below.
        /// </summary>
        public string DATA
        {
            get
            {
                return (this.FieldGetC(DATA_ColumnName));
            }
            set
            {
                this.FieldPut(DATA_ColumnName, value);
            }
        }
        public const string DATA_ColumnName = "DATA";

        /// <summary>
        /// CREATEDUTC is read through FieldGetTS as a DateTime. The setter passes the caller's
        /// DateTime to FieldPut unchanged, and nothing here converts or checks its Kind.
        /// </summary>
        public DateTime CREATEDUTC
        {
            get
            {
                return (this.FieldGetTS(CREATEDUTC_ColumnName));
            }
            set
            {
                this.FieldPut(CREATEDUTC_ColumnName, value);
            }
        }
        public const string CREATEDUTC_ColumnName = "CREATEDUTC";

        /// <summary>
        /// STATUS is a plain int; no enum or allowed set of values is defined in this class.
        /// </summary>
        public int STATUS
        {
            get
            {
                return (this.FieldGetI(STATUS_ColumnName));
            }
            set
            {
                this.FieldPut(STATUS_ColumnName, value);
            }
        }
        public const string STATUS_ColumnName = "STATUS";

        /// <summary>
        /// CHANGETYPE is likewise a raw int with no mapping to named values here.
        /// </summary>
        public int CHANGETYPE
        {
            get
            {
                return (this.FieldGetI(CHANGETYPE_ColumnName));
            }
            set
            {
                this.FieldPut(CHANGETYPE_ColumnName, value);
            }
        }
        public const string CHANGETYPE_ColumnName = "CHANGETYPE";

        public string SHOPPREFIX
        {
            get
            {
                return (this.FieldGetC(SHOPPREFIX_ColumnName));
            }
            set
            {
                this.FieldPut(SHOPPREFIX_ColumnName, value);
            }
        }
        public const string SHOPPREFIX_ColumnName = "SHOPPREFIX";

        public DateTime LASTMODIFIEDUTC
        {
            get
            {
                return (this.FieldGetTS(LASTMODIFIEDUTC_ColumnName));
            }
            set
            {
                this.FieldPut(LASTMODIFIEDUTC_ColumnName, value);
            }
        }
        public const string LASTMODIFIEDUTC_ColumnName = "LASTMODIFIEDUTC";

        /// <summary>
        /// CHANGEUUID is stored and returned as a string through FieldGetC, not as a Guid, and this
        /// class does no format check on it.
        /// </summary>
        public string CHANGEUUID
        {
            get
            {
                return (this.FieldGetC(CHANGEUUID_ColumnName));
            }
            set
            {
                this.FieldPut(CHANGEUUID_ColumnName, value);
            }
        }
        public const string CHANGEUUID_ColumnName = "CHANGEUUID";

        #endregion
    }

    /// <summary>
    /// Wraps a table whose rows hold a long REGISTRATIONID and FORMID, the form name, a field name
    /// and value, and registration and processed timestamps. It has one order and seek on
    /// REGISTRATIONID.
    /// </summary>
    public class CMSFORMDATA : DecoratedDbTable, IStronglyTypedDbTable
    {
        #region Constructors

        public CMSFORMDATA() : base(null) { }
        public CMSFORMDATA(DbTable decorated) : base(decorated) { }

        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        #endregion

        #region Fields

        /// <summary>
        /// REGISTRATIONID is read as a long through FieldGetLI, and the seek below takes a long to
        /// match.
        /// </summary>
        public long REGISTRATIONID
        {
            get
            {
                return (this.FieldGetLI(REGISTRATIONID_ColumnName));
            }
            set
            {
                this.FieldPut(REGISTRATIONID_ColumnName, value);
            }
        }
        public const string REGISTRATIONID_ColumnName = "REGISTRATIONID";

        public string FORMNAME
        {
            get
            {
                return (this.FieldGetC(FORMNAME_ColumnName));
            }
            set
            {
                this.FieldPut(FORMNAME_ColumnName, value);
            }
        }
        public const string FORMNAME_ColumnName = "FORMNAME";

        public long FORMID
        {
            get
            {
                return (this.FieldGetLI(FORMID_ColumnName));
            }
            set
            {
                this.FieldPut(FORMID_ColumnName, value);
            }
        }
        public const string FORMID_ColumnName = "FORMID";

        public string FIELDNAME
        {
            get
            {
                return (this.FieldGetC(FIELDNAME_ColumnName));
            }
            set
            {
                this.FieldPut(FIELDNAME_ColumnName, value);
            }
        }
        public const string FIELDNAME_ColumnName = "FIELDNAME";

        /// <summary>
        /// FIELDVALUE is a string through FieldGetC, so any typed content is kept in its text form
        /// here.
        /// </summary>
        public string FIELDVALUE
        {
            get
            {
                return (this.FieldGetC(FIELDVALUE_ColumnName));
            }
            set
            {
                this.FieldPut(FIELDVALUE_ColumnName, value);
            }
        }
        public const string FIELDVALUE_ColumnName = "FIELDVALUE";

        public DateTime REGISTRATIONDATE
        {
            get
            {
                return (this.FieldGetTS(REGISTRATIONDATE_ColumnName));
            }
            set
            {
                this.FieldPut(REGISTRATIONDATE_ColumnName, value);
            }
        }
        public const string REGISTRATIONDATE_ColumnName = "REGISTRATIONDATE";

        /// <summary>
        /// PROCESSEDDATE is a DateTime like REGISTRATIONDATE; this class has no separate way to
        /// report an unset date, so what comes back for an empty column depends on FieldGetTS.
        /// </summary>
        public DateTime PROCESSEDDATE
        {
            get
            {
                return (this.FieldGetTS(PROCESSEDDATE_ColumnName));
            }
            set
            {
                this.FieldPut(PROCESSEDDATE_ColumnName, value);
            }
        }
        public const string PROCESSEDDATE_ColumnName = "PROCESSEDDATE";

        /// <summary>
        /// Selects the order named by the REGISTRATIONID constant and returns what SetOrderFast
        /// reports.
        /// </summary>
        public bool SetOrderFast_REGISTRATIONID() { return this.SetOrderFast(REGISTRATIONID_ColumnName); }
        /// <summary>
        /// Runs SetOrderFast_REGISTRATIONID and then seeks with the lowercase key "registrationid".
        /// For example, Seek_REGISTRATIONID(1001L) searches that order for 1001 and returns only
        /// the seek's result.
        /// </summary>
        public bool Seek_REGISTRATIONID(long registrationid) { SetOrderFast_REGISTRATIONID(); return this.SeekIgnoreNullValues("registrationid", registrationid); }

        #endregion
    }

    /// <summary>
    /// Wraps a three-column table with a string LABELID, a NAME and a CREATEDUTC timestamp. It
    /// defines no order or seek helpers.
    /// </summary>
    public class CmsLabel : DecoratedDbTable, IStronglyTypedDbTable
    {
        #region Constructors

        public CmsLabel() : base(null) { }
        public CmsLabel(DbTable decorated) : base(decorated) { }

        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        #endregion

        #region Fields

        /// <summary>
        /// LABELID is a string and not a number, unlike the numeric ids in most other tables here.
        /// </summary>
        public string LABELID
        {
            get
            {
                return (this.FieldGetC(LABELID_ColumnName));
            }
            set
            {
                this.FieldPut(LABELID_ColumnName, value);
            }
        }
        public const string LABELID_ColumnName = "LABELID";

        public string NAME
        {
            get
            {
                return (this.FieldGetC(NAME_ColumnName));
            }
            set
            {
                this.FieldPut(NAME_ColumnName, value);
            }
        }
        public const string NAME_ColumnName = "NAME";

        public DateTime CREATEDUTC
        {
            get
            {
                return (this.FieldGetTS(CREATEDUTC_ColumnName));
            }
            set
            {
                this.FieldPut(CREATEDUTC_ColumnName, value);
            }
        }
        public const string CREATEDUTC_ColumnName = "CREATEDUTC";

        #endregion
    }

    /// <summary>
    /// Wraps a media table of sixteen columns: a long RECNO, URL and text fields, a memo
    /// DESCRIPTION, MIME type, size and pixel dimensions, upload details and four timestamps. It
    /// defines no order or seek helpers.
    /// </summary>
    public class CMSMEDIA : DecoratedDbTable, IStronglyTypedDbTable
    {
        #region Constructors

        public CMSMEDIA() : base(null) { }
        public CMSMEDIA(DbTable decorated) : base(decorated) { }

        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        #endregion

        #region Fields

        /// <summary>
        /// RECNO is a long through FieldGetLI, the same type as CMSMEDIARECNO in
        /// CMSMEDIATRANSLATIONS, so values pass between the two without conversion.
        /// </summary>
        public long RECNO
        {
            get
            {
                return (this.FieldGetLI(RECNO_ColumnName));
            }
            set
            {
                this.FieldPut(RECNO_ColumnName, value);
            }
        }
        public const string RECNO_ColumnName = "RECNO";

        public string MEDIAURL
        {
            get
            {
                return (this.FieldGetC(MEDIAURL_ColumnName));
            }
            set
            {
                this.FieldPut(MEDIAURL_ColumnName, value);
            }
        }
        public const string MEDIAURL_ColumnName = "MEDIAURL";

        public string TITLE
        {
            get
            {
                return (this.FieldGetC(TITLE_ColumnName));
            }
            set
            {
                this.FieldPut(TITLE_ColumnName, value);
            }
        }
        public const string TITLE_ColumnName = "TITLE";

        public string CAPTION
        {
            get
            {
                return (this.FieldGetC(CAPTION_ColumnName));
            }
            set
            {
                this.FieldPut(CAPTION_ColumnName, value);
            }
        }
        public const string CAPTION_ColumnName = "CAPTION";

        public string ALTTEXT
        {
            get
            {
                return (this.FieldGetC(ALTTEXT_ColumnName));
            }
            set
            {
                this.FieldPut(ALTTEXT_ColumnName, value);
            }
        }
        public const string ALTTEXT_ColumnName = "ALTTEXT";

        /// <summary>
        /// DESCRIPTION is the only column of this class read through FieldGetMemo rather than
        /// FieldGetC; the setter still uses the same FieldPut call as the other strings.
        /// </summary>
        public string DESCRIPTION
        {
            get
            {
                return (this.FieldGetMemo(DESCRIPTION_ColumnName));
            }
            set
            {
                this.FieldPut(DESCRIPTION_ColumnName, value);
            }
        }
        public const string DESCRIPTION_ColumnName = "DESCRIPTION";

        public string MIMETYPE
        {
            get
            {
                return (this.FieldGetC(MIMETYPE_ColumnName));
            }
            set
            {
                this.FieldPut(MIMETYPE_ColumnName, value);
            }
        }
        public const string MIMETYPE_ColumnName = "MIMETYPE";

        /// <summary>
        /// FILESIZEBYTES is a long, so sizes above int.MaxValue (2,147,483,647 bytes) still fit.
        /// </summary>
        public long FILESIZEBYTES
        {
            get
            {
                return (this.FieldGetLI(FILESIZEBYTES_ColumnName));
            }
            set
            {
                this.FieldPut(FILESIZEBYTES_ColumnName, value);
            }
        }
        public const string FILESIZEBYTES_ColumnName = "FILESIZEBYTES";

        /// <summary>
        /// WIDTH and HEIGHT are separate ints; nothing here ties them to MIMETYPE or checks that
        /// they are positive.
        /// </summary>
        public int WIDTH
        {
            get
            {
                return (this.FieldGetI(WIDTH_ColumnName));
            }
            set
            {
                this.FieldPut(WIDTH_ColumnName, value);
            }
        }
        public const string WIDTH_ColumnName = "WIDTH";

        public int HEIGHT
        {
            get
            {
                return (this.FieldGetI(HEIGHT_ColumnName));
            }
            set
            {
                this.FieldPut(HEIGHT_ColumnName, value);
            }
        }
        public const string HEIGHT_ColumnName = "HEIGHT";

        public string ORIGINALFILENAME
        {
            get
            {
                return (this.FieldGetC(ORIGINALFILENAME_ColumnName));
            }
            set
            {
                this.FieldPut(ORIGINALFILENAME_ColumnName, value);
            }
        }
        public const string ORIGINALFILENAME_ColumnName = "ORIGINALFILENAME";

        public DateTime UPLOADEDUTC
        {
            get
            {
                return (this.FieldGetTS(UPLOADEDUTC_ColumnName));
            }
            set
            {
                this.FieldPut(UPLOADEDUTC_ColumnName, value);
            }
        }
        public const string UPLOADEDUTC_ColumnName = "UPLOADEDUTC";

        public string UPLOADFOLDER
        {
            get
            {
                return (this.FieldGetC(UPLOADFOLDER_ColumnName));
            }
            set
            {
                this.FieldPut(UPLOADFOLDER_ColumnName, value);
            }
        }
        public const string UPLOADFOLDER_ColumnName = "UPLOADFOLDER";

        /// <summary>
        /// LASTMODIFIEDAT is read through FieldGetTS just like the columns ending in UTC; its name
        /// alone says nothing about the stored time zone.
        /// </summary>
        public DateTime LASTMODIFIEDAT
        {
            get
            {
                return (this.FieldGetTS(LASTMODIFIEDAT_ColumnName));
            }
            set
            {
                this.FieldPut(LASTMODIFIEDAT_ColumnName, value);
            }
        }
        public const string LASTMODIFIEDAT_ColumnName = "LASTMODIFIEDAT";

        public DateTime CREATEDUTC
        {
            get
            {
                return (this.FieldGetTS(CREATEDUTC_ColumnName));
            }
            set
            {
                this.FieldPut(CREATEDUTC_ColumnName, value);
            }
        }
        public const string CREATEDUTC_ColumnName = "CREATEDUTC";

        public DateTime MODIFIEDUTC
        {
            get
            {
                return (this.FieldGetTS(MODIFIEDUTC_ColumnName));
            }
            set
            {
                this.FieldPut(MODIFIEDUTC_ColumnName, value);
            }
        }
        public const string MODIFIEDUTC_ColumnName = "MODIFIEDUTC";

        #endregion
    }

    /// <summary>
    /// Wraps a table keyed by a long CMSMEDIARECNO with four memo columns of translated text and
    /// two UTC timestamps. It defines no order or seek helpers.
    /// </summary>
    public class CMSMEDIATRANSLATIONS : DecoratedDbTable, IStronglyTypedDbTable
    {
        #region Constructors

        public CMSMEDIATRANSLATIONS() : base(null) { }
        public CMSMEDIATRANSLATIONS(DbTable decorated) : base(decorated) { }

        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        #endregion

        #region Fields

        /// <summary>
        /// CMSMEDIARECNO is read as a long, matching the RECNO type in CMSMEDIA.
        /// </summary>
        public long CMSMEDIARECNO
        {
            get
            {
                return (this.FieldGetLI(CMSMEDIARECNO_ColumnName));
            }
            set
            {
                this.FieldPut(CMSMEDIARECNO_ColumnName, value);
            }
        }
        public const string CMSMEDIARECNO_ColumnName = "CMSMEDIARECNO";

        /// <summary>
        /// All four translation columns are read through FieldGetMemo. Each comes back as one
        /// string, and any splitting into separate languages is done outside this class.
        /// </summary>
        public string TITLETRANSLATIONS
        {
            get
            {
                return (this.FieldGetMemo(TITLETRANSLATIONS_ColumnName));
            }
            set
            {
                this.FieldPut(TITLETRANSLATIONS_ColumnName, value);
            }
        }
        public const string TITLETRANSLATIONS_ColumnName = "TITLETRANSLATIONS";

        public string CAPTIONTRANSLATIONS
        {
            get
            {
                return (this.FieldGetMemo(CAPTIONTRANSLATIONS_ColumnName));
            }
            set
            {
                this.FieldPut(CAPTIONTRANSLATIONS_ColumnName, value);
            }
        }
        public const string CAPTIONTRANSLATIONS_ColumnName = "CAPTIONTRANSLATIONS";

        public string ALTTEXTTRANSLATIONS
        {
            get
            {
                return (this.FieldGetMemo(ALTTEXTTRANSLATIONS_ColumnName));
            }
            set
            {
                this.FieldPut(ALTTEXTTRANSLATIONS_ColumnName, value);
            }
        }
        public const string ALTTEXTTRANSLATIONS_ColumnName = "ALTTEXTTRANSLATIONS";

        public string DESCRIPTIONTRANSLATIONS
        {
            get
            {
                return (this.FieldGetMemo(DESCRIPTIONTRANSLATIONS_ColumnName));
            }
            set
            {
                this.FieldPut(DESCRIPTIONTRANSLATIONS_ColumnName, value);
            }
        }
        public const string DESCRIPTIONTRANSLATIONS_ColumnName = "DESCRIPTIONTRANSLATIONS";

        public DateTime CREATEDUTC
        {
            get
            {
                return (this.FieldGetTS(CREATEDUTC_ColumnName));
            }
            set
            {
                this.FieldPut(CREATEDUTC_ColumnName, value);
            }
        }
        public const string CREATEDUTC_ColumnName = "CREATEDUTC";

        public DateTime MODIFIEDUTC
        {
            get
            {
                return (this.FieldGetTS(MODIFIEDUTC_ColumnName));
            }
            set
            {
                this.FieldPut(MODIFIEDUTC_ColumnName, value);
            }
        }
        public const string MODIFIEDUTC_ColumnName = "MODIFIEDUTC";

        #endregion
    }

    /// <summary>
    /// Wraps a table of stored preferences with a string DEBNR, a PREFERENCES string and an int
    /// PREFTYPE, and one order and seek on DEBNR.
    /// </summary>
    public class CMSUSERPREFS : DecoratedDbTable, IStronglyTypedDbTable
    {
        #region Constructors

        public CMSUSERPREFS() : base(null) { }
        public CMSUSERPREFS(DbTable decorated) : base(decorated) { }

        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        #endregion

        #region Fields

        public string DEBNR
        {
            get
            {
                return (this.FieldGetC(DEBNR_ColumnName));
            }
            set
            {
                this.FieldPut(DEBNR_ColumnName, value);
            }
        }
        public const string DEBNR_ColumnName = "DEBNR";

        /// <summary>
        /// PREFERENCES is read through FieldGetC as a single string; this class does not parse it.
        /// </summary>
        public string PREFERENCES
        {
            get
            {
                return (this.FieldGetC(PREFERENCES_ColumnName));
            }
            set
            {
                this.FieldPut(PREFERENCES_ColumnName, value);
            }
        }
        public const string PREFERENCES_ColumnName = "PREFERENCES";

        /// <summary>
        /// PREFTYPE is a raw int with no named values defined here.
        /// </summary>
        public int PREFTYPE
        {
            get
            {
                return (this.FieldGetI(PREFTYPE_ColumnName));
            }
            set
            {
                this.FieldPut(PREFTYPE_ColumnName, value);
            }
        }
        public const string PREFTYPE_ColumnName = "PREFTYPE";

        public bool SetOrderFast_DEBNR() { return this.SetOrderFast(DEBNR_ColumnName); }
        /// <summary>
        /// Selects the DEBNR order and seeks with key "debnr" and a SeekString argument; only the
        /// seek's bool is returned.
        /// </summary>
        public bool Seek_DEBNR(SeekString debnr) { SetOrderFast_DEBNR(); return this.SeekIgnoreNullValues("debnr", debnr); }

        #endregion
    }

    /// <summary>
    /// Wraps a zone table with string CODE, OMSCH and EMAIL columns, and one order and seek on
    /// CODE.
    /// </summary>
    public class CMSZONE : DecoratedDbTable, IStronglyTypedDbTable
    {
        #region Constructors

        public CMSZONE() : base(null) { }
        public CMSZONE(DbTable decorated) : base(decorated) { }

        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        #endregion

        #region Fields

        public string CODE
        {
            get
            {
                return (this.FieldGetC(CODE_ColumnName));
            }
            set
            {
                this.FieldPut(CODE_ColumnName, value);
            }
        }
        public const string CODE_ColumnName = "CODE";

        public string OMSCH
        {
            get
            {
                return (this.FieldGetC(OMSCH_ColumnName));
            }
            set
            {
                this.FieldPut(OMSCH_ColumnName, value);
            }
        }
        public const string OMSCH_ColumnName = "OMSCH";

        /// <summary>
        /// EMAIL is a plain string through FieldGetC; no format check happens here.
        /// </summary>
        public string EMAIL
        {
            get
            {
                return (this.FieldGetC(EMAIL_ColumnName));
            }
            set
            {
                this.FieldPut(EMAIL_ColumnName, value);
            }
        }
        public const string EMAIL_ColumnName = "EMAIL";

        /// <summary>
        /// Selects the order named by the CODE constant.
        /// </summary>
        public bool SetOrderFast_CODE() { return this.SetOrderFast(CODE_ColumnName); }
        /// <summary>
        /// Switches to the CODE order and then seeks with key "code". For example, Seek_CODE(x)
        /// returns the result of SeekIgnoreNullValues("code", x), whatever the order switch
        /// reported.
        /// </summary>
        public bool Seek_CODE(SeekString code) { SetOrderFast_CODE(); return this.SeekIgnoreNullValues("code", code); }

        #endregion
    }

    /// <summary>
    /// Wraps a table that pairs a string CODE with a string DEBNR, with a two-column order and a
    /// single-column order.
    /// </summary>
    public class CMSZONEDEB : DecoratedDbTable, IStronglyTypedDbTable
    {
        #region Constructors

        public CMSZONEDEB() : base(null) { }
        public CMSZONEDEB(DbTable decorated) : base(decorated) { }

        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        #endregion

        #region Fields

        public string CODE
        {
            get
            {
                return (this.FieldGetC(CODE_ColumnName));
            }
            set
            {
                this.FieldPut(CODE_ColumnName, value);
            }
        }
        public const string CODE_ColumnName = "CODE";

        public string DEBNR
        {
            get
            {
                return (this.FieldGetC(DEBNR_ColumnName));
            }
            set
            {
                this.FieldPut(DEBNR_ColumnName, value);
            }
        }
        public const string DEBNR_ColumnName = "DEBNR";

        /// <summary>
        /// Passes the literal "DEBNRCODE" because no column constant has that name. The seek built
        /// on it supplies debnr first and code second.
        /// </summary>
        public bool SetOrderFast_DEBNRCODE() { return this.SetOrderFast("DEBNRCODE"); }
        /// <summary>
        /// Selects the single-column DEBNR order through its constant.
        /// </summary>
        public bool SetOrderFast_DEBNR() { return this.SetOrderFast(DEBNR_ColumnName); }
        /// <summary>
        /// code is a Nullable&lt;SeekString&gt;, which needs SeekString to be a value type, and it
        /// defaults to null. For example, Seek_DEBNRCODE(d) passes ("debnr", d, "code", null),
        /// while Seek_DEBNRCODE(d, c) passes c. How the null pair is handled is left to
        /// SeekIgnoreNullValues.
        /// </summary>
        public bool Seek_DEBNRCODE(SeekString debnr, Nullable<SeekString> code = default) { SetOrderFast_DEBNRCODE(); return this.SeekIgnoreNullValues("debnr", debnr, "code", code); }
        /// <summary>
        /// Same as a DEBNRCODE seek without the code, but on the DEBNR order, so the two can
        /// position on different index orders for the same debnr.
        /// </summary>
        public bool Seek_DEBNR(SeekString debnr) { SetOrderFast_DEBNR(); return this.SeekIgnoreNullValues("debnr", debnr); }

        #endregion
    }

    /// <summary>
    /// Wraps a color table with an int COLORNR, a base text and one text column per letter suffix,
    /// two short flag columns, an int RGB and a code string. It adds five orders and a seek for
    /// each.
    /// </summary>
    public class COLOR : DecoratedDbTable, IStronglyTypedDbTable
    {
        #region Constructors

        public COLOR() : base(null) { }
        public COLOR(DbTable decorated) : base(decorated) { }

        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        #endregion

        #region Fields

        /// <summary>
        /// COLORNR is an int, the same type as COLORNR in COLORLNK, so link rows can be matched
        /// without conversion.
        /// </summary>
        public int COLORNR
        {
            get
            {
                return (this.FieldGetI(COLORNR_ColumnName));
            }
            set
            {
                this.FieldPut(COLORNR_ColumnName, value);
            }
        }
        public const string COLORNR_ColumnName = "COLORNR";

        public string COLORTXT
        {
            get
            {
                return (this.FieldGetC(COLORTXT_ColumnName));
            }
            set
            {
                this.FieldPut(COLORTXT_ColumnName, value);
            }
        }
        public const string COLORTXT_ColumnName = "COLORTXT";

        /// <summary>
        /// Each suffixed text column is a separate string read through FieldGetC; the suffixes run
        /// D to M and then O to R. This class never falls back to COLORTXT when a suffixed column
        /// is empty.
        /// </summary>
        public string COLORTXT_D
        {
            get
            {
                return (this.FieldGetC(COLORTXT_D_ColumnName));
            }
            set
            {
                this.FieldPut(COLORTXT_D_ColumnName, value);
            }
        }
        public const string COLORTXT_D_ColumnName = "COLORTXT_D";

        public string COLORTXT_E
        {
            get
            {
                return (this.FieldGetC(COLORTXT_E_ColumnName));
            }
            set
            {
                this.FieldPut(COLORTXT_E_ColumnName, value);
            }
        }
        public const string COLORTXT_E_ColumnName = "COLORTXT_E";

        public string COLORTXT_F
        {
            get
            {
                return (this.FieldGetC(COLORTXT_F_ColumnName));
            }
            set
            {
                this.FieldPut(COLORTXT_F_ColumnName, value);
            }
        }
        public const string COLORTXT_F_ColumnName = "COLORTXT_F";

        public string COLORTXT_G
        {
            get
            {
                return (this.FieldGetC(COLORTXT_G_ColumnName));
            }
            set
            {
                this.FieldPut(COLORTXT_G_ColumnName, value);
            }
        }
        public const string COLORTXT_G_ColumnName = "COLORTXT_G";

        public string COLORTXT_H
        {
            get
            {
                return (this.FieldGetC(COLORTXT_H_ColumnName));
            }
            set
            {
                this.FieldPut(COLORTXT_H_ColumnName, value);
            }
        }
        public const string COLORTXT_H_ColumnName = "COLORTXT_H";

        public string COLORTXT_I
        {
            get
            {
                return (this.FieldGetC(COLORTXT_I_ColumnName));
            }
            set
            {
                this.FieldPut(COLORTXT_I_ColumnName, value);
            }
        }
        public const string COLORTXT_I_ColumnName = "COLORTXT_I";

        public string COLORTXT_J
        {
            get
            {
                return (this.FieldGetC(COLORTXT_J_ColumnName));
            }
            set
            {
                this.FieldPut(COLORTXT_J_ColumnName, value);
            }
        }
        public const string COLORTXT_J_ColumnName = "COLORTXT_J";

        public string COLORTXT_K
        {
            get
            {
                return (this.FieldGetC(COLORTXT_K_ColumnName));
            }
            set
            {
                this.FieldPut(COLORTXT_K_ColumnName, value);
            }
        }
        public const string COLORTXT_K_ColumnName = "COLORTXT_K";

        public string COLORTXT_L
        {
            get
            {
                return (this.FieldGetC(COLORTXT_L_ColumnName));
            }
            set
            {
                this.FieldPut(COLORTXT_L_ColumnName, value);
            }
        }
        public const string COLORTXT_L_ColumnName = "COLORTXT_L";

        public string COLORTXT_M
        {
            get
            {
                return (this.FieldGetC(COLORTXT_M_ColumnName));
            }
            set
            {
                this.FieldPut(COLORTXT_M_ColumnName, value);
            }
        }
        public const string COLORTXT_M_ColumnName = "COLORTXT_M";

        public string COLORTXT_O
        {
            get
            {
                return (this.FieldGetC(COLORTXT_O_ColumnName));
            }
            set
            {
                this.FieldPut(COLORTXT_O_ColumnName, value);
            }
        }
        public const string COLORTXT_O_ColumnName = "COLORTXT_O";

        public string COLORTXT_P
        {
            get
            {
                return (this.FieldGetC(COLORTXT_P_ColumnName));
            }
            set
            {
                this.FieldPut(COLORTXT_P_ColumnName, value);
            }
        }
        public const string COLORTXT_P_ColumnName = "COLORTXT_P";

        public string COLORTXT_Q
        {
            get
            {
                return (this.FieldGetC(COLORTXT_Q_ColumnName));
            }
            set
            {
                this.FieldPut(COLORTXT_Q_ColumnName, value);
            }
        }
        public const string COLORTXT_Q_ColumnName = "COLORTXT_Q";

        public string COLORTXT_R
        {
            get
            {
                return (this.FieldGetC(COLORTXT_R_ColumnName));
            }
            set
            {
                this.FieldPut(COLORTXT_R_ColumnName, value);
            }
        }
        public const string COLORTXT_R_ColumnName = "COLORTXT_R";

        /// <summary>
        /// S50_KENM is a short through FieldGetSI, and Seek_S50_KENM takes a short to match.
        /// </summary>
        public short S50_KENM
        {
            get
            {
                return (this.FieldGetSI(S50_KENM_ColumnName));
            }
            set
            {
                this.FieldPut(S50_KENM_ColumnName, value);
            }
        }
        public const string S50_KENM_ColumnName = "S50_KENM";

        /// <summary>
        /// RGB is kept as a single int; this class does not split it into or build it from channel
        /// values.
        /// </summary>
        public int RGB
        {
            get
            {
                return (this.FieldGetI(RGB_ColumnName));
            }
            set
            {
                this.FieldPut(RGB_ColumnName, value);
            }
        }
        public const string RGB_ColumnName = "RGB";

        /// <summary>
        /// B01_KENM is a short, while the related B01_KENM_CODE below is a string with its own
        /// order and seek.
        /// </summary>
        public short B01_KENM
        {
            get
            {
                return (this.FieldGetSI(B01_KENM_ColumnName));
            }
            set
            {
                this.FieldPut(B01_KENM_ColumnName, value);
            }
        }
        public const string B01_KENM_ColumnName = "B01_KENM";

        public string B01_KENM_CODE
        {
            get
            {
                return (this.FieldGetC(B01_KENM_CODE_ColumnName));
            }
            set
            {
                this.FieldPut(B01_KENM_CODE_ColumnName, value);
            }
        }
        public const string B01_KENM_CODE_ColumnName = "B01_KENM_CODE";

        /// <summary>
        /// Passes the literal "_version" because the class maps no column of that name; the
        /// matching seek takes a long.
        /// </summary>
        public bool SetOrderFast__version() { return this.SetOrderFast("_version"); }
        public bool SetOrderFast_COLORNR() { return this.SetOrderFast(COLORNR_ColumnName); }
        /// <summary>
        /// The COLOROM order has no column constant either, and its seek uses the key "colortxt",
        /// so the order name and key name differ here.
        /// </summary>
        public bool SetOrderFast_COLOROM() { return this.SetOrderFast("COLOROM"); }
        public bool SetOrderFast_S50_KENM() { return this.SetOrderFast(S50_KENM_ColumnName); }
        public bool SetOrderFast_B01_KENM_CODE() { return this.SetOrderFast(B01_KENM_CODE_ColumnName); }
        /// <summary>
        /// Switches to the "_version" order and seeks a long value under key "_version"; the order
        /// switch result is discarded.
        /// </summary>
        public bool Seek__version(long _version) { SetOrderFast__version(); return this.SeekIgnoreNullValues("_version", _version); }
        /// <summary>
        /// Example: Seek_COLORNR(42) selects order "COLORNR" and calls
        /// SeekIgnoreNullValues("colornr", 42).
        /// </summary>
        public bool Seek_COLORNR(int colornr) { SetOrderFast_COLORNR(); return this.SeekIgnoreNullValues("colornr", colornr); }
        /// <summary>
        /// The method is named after the COLOROM order, but the parameter and key are colortxt. New
        /// seeks on this order have to take both names from here, because neither follows from the
        /// other.
        /// </summary>
        public bool Seek_COLOROM(SeekString colortxt) { SetOrderFast_COLOROM(); return this.SeekIgnoreNullValues("colortxt", colortxt); }
        /// <summary>
        /// Seeks the short S50_KENM value after selecting the order named by its constant.
        /// </summary>
        public bool Seek_S50_KENM(short s50_kenm) { SetOrderFast_S50_KENM(); return this.SeekIgnoreNullValues("s50_kenm", s50_kenm); }
        /// <summary>
        /// Seeks a SeekString on key "b01_kenm_code" after selecting the B01_KENM_CODE order.
        /// </summary>
        public bool Seek_B01_KENM_CODE(SeekString b01_kenm_code) { SetOrderFast_B01_KENM_CODE(); return this.SeekIgnoreNullValues("b01_kenm_code", b01_kenm_code); }

        #endregion
    }

    /// <summary>
    /// Wraps a color group table with an int GROUPNR, a base TXT and suffixed text columns like
    /// those in COLOR, and an int RGB. It has one order and seek on GROUPNR.
    /// </summary>
    public class COLORGRP : DecoratedDbTable, IStronglyTypedDbTable
    {
        #region Constructors

        public COLORGRP() : base(null) { }
        public COLORGRP(DbTable decorated) : base(decorated) { }

        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        #endregion

        #region Fields

        public int GROUPNR
        {
            get
            {
                return (this.FieldGetI(GROUPNR_ColumnName));
            }
            set
            {
                this.FieldPut(GROUPNR_ColumnName, value);
            }
        }
        public const string GROUPNR_ColumnName = "GROUPNR";

        /// <summary>
        /// TXT and its suffixed columns TXT_D to TXT_R follow the same letter set as COLORTXT in
        /// COLOR, each read on its own through FieldGetC.
        /// </summary>
        public string TXT
        {
            get
            {
                return (this.FieldGetC(TXT_ColumnName));
            }
            set
            {
                this.FieldPut(TXT_ColumnName, value);
            }
        }
        public const string TXT_ColumnName = "TXT";

        public string TXT_D
        {
            get
            {
                return (this.FieldGetC(TXT_D_ColumnName));
            }
            set
            {
                this.FieldPut(TXT_D_ColumnName, value);
            }
        }
        public const string TXT_D_ColumnName = "TXT_D";

        public string TXT_E
        {
            get
            {
                return (this.FieldGetC(TXT_E_ColumnName));
            }
            set
            {
                this.FieldPut(TXT_E_ColumnName, value);
            }
        }
        public const string TXT_E_ColumnName = "TXT_E";

        public string TXT_F
        {
            get
            {
                return (this.FieldGetC(TXT_F_ColumnName));
            }
            set
            {
                this.FieldPut(TXT_F_ColumnName, value);
            }
        }
        public const string TXT_F_ColumnName = "TXT_F";

        public string TXT_G
        {
            get
            {
                return (this.FieldGetC(TXT_G_ColumnName));
            }
            set
            {
                this.FieldPut(TXT_G_ColumnName, value);
            }
        }
        public const string TXT_G_ColumnName = "TXT_G";

        public string TXT_H
        {
            get
            {
                return (this.FieldGetC(TXT_H_ColumnName));
            }
            set
            {
                this.FieldPut(TXT_H_ColumnName, value);
            }
        }
        public const string TXT_H_ColumnName = "TXT_H";

        public string TXT_I
        {
            get
            {
                return (this.FieldGetC(TXT_I_ColumnName));
            }
            set
            {
                this.FieldPut(TXT_I_ColumnName, value);
            }
        }
        public const string TXT_I_ColumnName = "TXT_I";

        public string TXT_J
        {
            get
            {
                return (this.FieldGetC(TXT_J_ColumnName));
            }
            set
            {
                this.FieldPut(TXT_J_ColumnName, value);
            }
        }
        public const string TXT_J_ColumnName = "TXT_J";

        public string TXT_K
        {
            get
            {
                return (this.FieldGetC(TXT_K_ColumnName));
            }
            set
            {
                this.FieldPut(TXT_K_ColumnName, value);
            }
        }
        public const string TXT_K_ColumnName = "TXT_K";

        public string TXT_L
        {
            get
            {
                return (this.FieldGetC(TXT_L_ColumnName));
            }
            set
            {
                this.FieldPut(TXT_L_ColumnName, value);
            }
        }
        public const string TXT_L_ColumnName = "TXT_L";

        public string TXT_M
        {
            get
            {
                return (this.FieldGetC(TXT_M_ColumnName));
            }
            set
            {
                this.FieldPut(TXT_M_ColumnName, value);
            }
        }
        public const string TXT_M_ColumnName = "TXT_M";

        public string TXT_O
        {
            get
            {
                return (this.FieldGetC(TXT_O_ColumnName));
            }
            set
            {
                this.FieldPut(TXT_O_ColumnName, value);
            }
        }
        public const string TXT_O_ColumnName = "TXT_O";

        public string TXT_P
        {
            get
            {
                return (this.FieldGetC(TXT_P_ColumnName));
            }
            set
            {
                this.FieldPut(TXT_P_ColumnName, value);
            }
        }
        public const string TXT_P_ColumnName = "TXT_P";

        public string TXT_Q
        {
            get
            {
                return (this.FieldGetC(TXT_Q_ColumnName));
            }
            set
            {
                this.FieldPut(TXT_Q_ColumnName, value);
            }
        }
        public const string TXT_Q_ColumnName = "TXT_Q";

        public string TXT_R
        {
            get
            {
                return (this.FieldGetC(TXT_R_ColumnName));
            }
            set
            {
                this.FieldPut(TXT_R_ColumnName, value);
            }
        }
        public const string TXT_R_ColumnName = "TXT_R";

        /// <summary>
        /// RGB is a single int here too, with no channel handling.
        /// </summary>
        public int RGB
        {
            get
            {
                return (this.FieldGetI(RGB_ColumnName));
            }
            set
            {
                this.FieldPut(RGB_ColumnName, value);
            }
        }
        public const string RGB_ColumnName = "RGB";

        /// <summary>
        /// Selects the order named by the GROUPNR constant.
        /// </summary>
        public bool SetOrderFast_GROUPNR() { return this.SetOrderFast(GROUPNR_ColumnName); }
        /// <summary>
        /// Example: Seek_GROUPNR(5) selects order "GROUPNR" and calls
        /// SeekIgnoreNullValues("groupnr", 5), returning only that call's result.
        /// </summary>
        public bool Seek_GROUPNR(int groupnr) { SetOrderFast_GROUPNR(); return this.SeekIgnoreNullValues("groupnr", groupnr); }

        #endregion
    }

    /// <summary>
    /// Wraps a link table with two int columns, GROUPNR and COLORNR, and an order for each. Each
    /// seek takes its order's leading column and, optionally, the other column.
    /// </summary>
    public class COLORLNK : DecoratedDbTable, IStronglyTypedDbTable
    {
        #region Constructors

        public COLORLNK() : base(null) { }
        public COLORLNK(DbTable decorated) : base(decorated) { }

        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        #endregion

        #region Fields

        /// <summary>
        /// GROUPNR is an int, matching GROUPNR in COLORGRP.
        /// </summary>
        public int GROUPNR
        {
            get
            {
                return (this.FieldGetI(GROUPNR_ColumnName));
            }
            set
            {
                this.FieldPut(GROUPNR_ColumnName, value);
            }
        }
        public const string GROUPNR_ColumnName = "GROUPNR";

        public int COLORNR
        {
            get
            {
                return (this.FieldGetI(COLORNR_ColumnName));
            }
            set
            {
                this.FieldPut(COLORNR_ColumnName, value);
            }
        }
        public const string COLORNR_ColumnName = "COLORNR";

        /// <summary>
        /// The two orders are named after their leading columns through the constants; the seeks
        /// below decide which second key accompanies each.
        /// </summary>
        public bool SetOrderFast_GROUPNR() { return this.SetOrderFast(GROUPNR_ColumnName); }
        public bool SetOrderFast_COLORNR() { return this.SetOrderFast(COLORNR_ColumnName); }
        /// <summary>
        /// colornr defaults to null. For example, Seek_GROUPNR(5) passes ("groupnr", 5, "colornr",
        /// null), and Seek_GROUPNR(5, 12) passes 12 as the second value. How the null pair is
        /// handled is up to SeekIgnoreNullValues.
        /// </summary>
        public bool Seek_GROUPNR(int groupnr, Nullable<int> colornr = default) { SetOrderFast_GROUPNR(); return this.SeekIgnoreNullValues("groupnr", groupnr, "colornr", colornr); }
        /// <summary>
        /// Mirror of Seek_GROUPNR on the COLORNR order: Seek_COLORNR(12, 5) passes ("colornr", 12,
        /// "groupnr", 5). The keys are supplied in the opposite sequence to match this order.
        /// </summary>
        public bool Seek_COLORNR(int colornr, Nullable<int> groupnr = default) { SetOrderFast_COLORNR(); return this.SeekIgnoreNullValues("colornr", colornr, "groupnr", groupnr); }

        #endregion
    }
}
