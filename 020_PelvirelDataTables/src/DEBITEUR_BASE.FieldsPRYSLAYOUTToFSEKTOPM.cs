#nullable disable
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public abstract partial class DEBITEUR_BASE : DecoratedDbTable, IStronglyTypedDbTable
{
    /// <summary>
    /// The string literal, not the property name, selects the column. Renaming the property leaves
    /// the column unchanged, but a typo in the literal still compiles and can only show up at run
    /// time, when FieldGetC or FieldPut handles the name. The getter and setter must carry the same
    /// literal, or reads and writes would address different columns.
    /// </summary>
    public string PRYSLAYOUT
    {
        // Each read calls FieldGetC again with the name, and nothing is cached in the property, so
        // a caller reading the same column in a loop can hold it in a local. The getter returns
        // exactly what FieldGetC returns, with no trimming or defaulting added.
        get => FieldGetC("PRYSLAYOUT");
        // With #nullable disable in force, assigning null here draws no compiler warning. What
        // happens to a null string is left entirely to FieldPut.
        set => FieldPut("PRYSLAYOUT", value);
    }    
    /// <summary>
    /// bool cannot be null, so this property only ever yields true or false. Whatever FieldGetL
    /// produces for an empty column looks the same here as a stored value.
    /// </summary>
    public bool HFDRDONLY
    {
        get => FieldGetL("HFDRDONLY");
        // The argument has static type bool, so the compiler binds the FieldPut overload that
        // accepts a bool. Changing the property type would silently rebind the setter to another
        // overload.
        set => FieldPut("HFDRDONLY", value);
    }    
    /// <summary>
    /// None of these properties are virtual, so a derived table class cannot override one.
    /// Declaring a same-named member with new only hides it, and code typed as DEBITEUR_BASE still
    /// calls the version here.
    /// </summary>
    public string EXTLEVLOC
    {
        get => FieldGetC("EXTLEVLOC");
        set => FieldPut("EXTLEVLOC", value);
    }    
    public bool WSCELTRANS
    {
        get => FieldGetL("WSCELTRANS");
        set => FieldPut("WSCELTRANS", value);
    }    
    public string IBESTPRDEB
    {
        get => FieldGetC("IBESTPRDEB");
        set => FieldPut("IBESTPRDEB", value);
    }    
    public string AANVLEVCOD
    {
        get => FieldGetC("AANVLEVCOD");
        set => FieldPut("AANVLEVCOD", value);
    }    
    public bool VROEGBEST
    {
        get => FieldGetL("VROEGBEST");
        // The setter does not compare the new value with the current one before writing. Assigning
        // true to a flag that already reads true still calls FieldPut, so FieldPut sees every
        // assignment.
        set => FieldPut("VROEGBEST", value);
    }    
    public bool PRNTGEPRSD
    {
        get => FieldGetL("PRNTGEPRSD");
        set => FieldPut("PRNTGEPRSD", value);
    }    
    public bool TOEGANGWS
    {
        get => FieldGetL("TOEGANGWS");
        set => FieldPut("TOEGANGWS", value);
    }    
    public bool WEBEINDPRS
    {
        get => FieldGetL("WEBEINDPRS");
        set => FieldPut("WEBEINDPRS", value);
    }    
    public string WSSUPEAN
    {
        get => FieldGetC("WSSUPEAN");
        set => FieldPut("WSSUPEAN", value);
    }    
    public bool WWBEVESTIG
    {
        get => FieldGetL("WWBEVESTIG");
        set => FieldPut("WWBEVESTIG", value);
    }    
    public bool SEPAREPEAT
    {
        get => FieldGetL("SEPAREPEAT");
        set => FieldPut("SEPAREPEAT", value);
    }    
    public bool SEPAFIRSTS
    {
        get => FieldGetL("SEPAFIRSTS");
        set => FieldPut("SEPAFIRSTS", value);
    }    
    public bool WSKARLAAG
    {
        get => FieldGetL("WSKARLAAG");
        set => FieldPut("WSKARLAAG", value);
    }    
    /// <summary>
    /// short columns are read through FieldGetSI. The type limits assignments to -32768 through
    /// 32767, so a caller holding an int must cast, and an unchecked cast such as (short)40000
    /// gives -25536 before FieldPut is even called.
    /// </summary>
    public short EKTFUSTMEE
    {
        get => FieldGetSI("EKTFUSTMEE");
        // The value reaches FieldPut with static type short, so the overload chosen is whichever
        // the compiler finds best for short. That may differ from the overload the int properties
        // bind to.
        set => FieldPut("EKTFUSTMEE", value);
    }    
    public short PRSPRINTER
    {
        get => FieldGetSI("PRSPRINTER");
        set => FieldPut("PRSPRINTER", value);
    }    
    /// <summary>
    /// int columns use FieldGetI while short columns use FieldGetSI. If a property's type changes,
    /// its getter should switch to the matching variant, since the getter is what reads the column
    /// in that type.
    /// </summary>
    public int LEVERDAGEN
    {
        get => FieldGetI("LEVERDAGEN");
        set => FieldPut("LEVERDAGEN", value);
    }    
    public string WSPRODSCHM
    {
        get => FieldGetC("WSPRODSCHM");
        set => FieldPut("WSPRODSCHM", value);
    }    
    public string HOOFDDEBAB
    {
        get => FieldGetC("HOOFDDEBAB");
        set => FieldPut("HOOFDDEBAB", value);
    }    
    public int INVOICTYPE
    {
        get => FieldGetI("INVOICTYPE");
        set => FieldPut("INVOICTYPE", value);
    }    
    public bool EXCODEEAN
    {
        get => FieldGetL("EXCODEEAN");
        set => FieldPut("EXCODEEAN", value);
    }    
    public int WSDATTYPE
    {
        get => FieldGetI("WSDATTYPE");
        set => FieldPut("WSDATTYPE", value);
    }    
    public bool WSVEALSBOS
    {
        get => FieldGetL("WSVEALSBOS");
        set => FieldPut("WSVEALSBOS", value);
    }    
    public string DOOSLAYOUT
    {
        get => FieldGetC("DOOSLAYOUT");
        set => FieldPut("DOOSLAYOUT", value);
    }    
    public string KARLAYOUT
    {
        get => FieldGetC("KARLAYOUT");
        set => FieldPut("KARLAYOUT", value);
    }    
    public bool WEBPRSAKK
    {
        get => FieldGetL("WEBPRSAKK");
        set => FieldPut("WEBPRSAKK", value);
    }    
    public int WSTYPE
    {
        get => FieldGetI("WSTYPE");
        set => FieldPut("WSTYPE", value);
    }    
    /// <summary>
    /// The property does no range check. A negative value or int.MaxValue (2147483647) passes
    /// straight to FieldPut as assigned.
    /// </summary>
    public int WSLEVDAGEN
    {
        get => FieldGetI("WSLEVDAGEN");
        set => FieldPut("WSLEVDAGEN", value);
    }    
    public bool CODEBARTNR
    {
        get => FieldGetL("CODEBARTNR");
        set => FieldPut("CODEBARTNR", value);
    }    
    public string WSLEVNAAM
    {
        get => FieldGetC("WSLEVNAAM");
        set => FieldPut("WSLEVNAAM", value);
    }    
    public int AVFUSTHAND
    {
        get => FieldGetI("AVFUSTHAND");
        set => FieldPut("AVFUSTHAND", value);
    }    
    public bool WSSENDLEV
    {
        get => FieldGetL("WSSENDLEV");
        set => FieldPut("WSSENDLEV", value);
    }    
    public string CSVLAYOUT
    {
        get => FieldGetC("CSVLAYOUT");
        set => FieldPut("CSVLAYOUT", value);
    }    
    public bool AUTOCSVMAIL
    {
        get => FieldGetL("AUTOCSVMAIL");
        set => FieldPut("AUTOCSVMAIL", value);
    }    
    public bool WSNODESADV
    {
        get => FieldGetL("WSNODESADV");
        set => FieldPut("WSNODESADV", value);
    }    
    public string RETAILDEB
    {
        get => FieldGetC("RETAILDEB");
        set => FieldPut("RETAILDEB", value);
    }    
    public bool MUSTACCRD
    {
        get => FieldGetL("MUSTACCRD");
        set => FieldPut("MUSTACCRD", value);
    }    
    public bool VRDVERTREK
    {
        get => FieldGetL("VRDVERTREK");
        set => FieldPut("VRDVERTREK", value);
    }    
    public string DEFDOOSLOC
    {
        get => FieldGetC("DEFDOOSLOC");
        set => FieldPut("DEFDOOSLOC", value);
    }    
    public string PRYSPICK
    {
        get => FieldGetC("PRYSPICK");
        set => FieldPut("PRYSPICK", value);
    }    
    public bool FACTKKVERP
    {
        get => FieldGetL("FACTKKVERP");
        set => FieldPut("FACTKKVERP", value);
    }    
    /// <summary>
    /// WSLEVERVWD, WSLEVERVWDIP and WSLEVERVWDDATUM are three separate columns of types int, string
    /// and DateTime. Setting one here never touches the others, so code that treats them as a set
    /// must assign each one itself.
    /// </summary>
    public int WSLEVERVWD
    {
        get => FieldGetI("WSLEVERVWD");
        set => FieldPut("WSLEVERVWD", value);
    }    
    public string WSLEVERVWDIP
    {
        get => FieldGetC("WSLEVERVWDIP");
        set => FieldPut("WSLEVERVWDIP", value);
    }    
    /// <summary>
    /// DateTime is a value type, so this getter cannot return null. FieldGetTS must produce some
    /// DateTime even for an unset column, and callers cannot tell such a value from a real one by
    /// its type.
    /// </summary>
    public DateTime WSLEVERVWDDATUM
    {
        get => FieldGetTS("WSLEVERVWDDATUM");
        // The DateTime goes to FieldPut as it is, Kind and ticks included. Any rounding or
        // time-zone handling happens there, not in this property.
        set => FieldPut("WSLEVERVWDDATUM", value);
    }    
    public bool TRANSKIEZEN
    {
        get => FieldGetL("TRANSKIEZEN");
        set => FieldPut("TRANSKIEZEN", value);
    }    
    public bool EKTEXTOPM
    {
        get => FieldGetL("EKTEXTOPM");
        set => FieldPut("EKTEXTOPM", value);
    }    
    /// <summary>
    /// This column is read through FieldGetMemo rather than FieldGetC, yet it is written with the
    /// same string overload of FieldPut as every string column read through C. The C/Memo split
    /// therefore exists only on the read side.
    /// </summary>
    public string NOTITIE2
    {
        get => FieldGetMemo("NOTITIE2");
        set => FieldPut("NOTITIE2", value);
    }    
    public bool SPECBEST
    {
        get => FieldGetL("SPECBEST");
        set => FieldPut("SPECBEST", value);
    }    
    public bool STCKRDEBART
    {
        get => FieldGetL("STCKRDEBART");
        set => FieldPut("STCKRDEBART", value);
    }    
    public bool DBKNOFACT
    {
        get => FieldGetL("DBKNOFACT");
        set => FieldPut("DBKNOFACT", value);
    }    
    public bool MOETTRANS
    {
        get => FieldGetL("MOETTRANS");
        set => FieldPut("MOETTRANS", value);
    }    
    public bool HFDFIND
    {
        get => FieldGetL("HFDFIND");
        set => FieldPut("HFDFIND", value);
    }    
    public short HANDCOD
    {
        get => FieldGetSI("HANDCOD");
        set => FieldPut("HANDCOD", value);
    }    
    public bool FINBTW
    {
        get => FieldGetL("FINBTW");
        set => FieldPut("FINBTW", value);
    }    
    public string REDPARAMS
    {
        get => FieldGetMemo("REDPARAMS");
        set => FieldPut("REDPARAMS", value);
    }    
    public bool SEPAETEID
    {
        get => FieldGetL("SEPAETEID");
        set => FieldPut("SEPAETEID", value);
    }    
    public string INVFACTPRE
    {
        get => FieldGetC("INVFACTPRE");
        set => FieldPut("INVFACTPRE", value);
    }    
    public string INVBGM380
    {
        get => FieldGetC("INVBGM380");
        set => FieldPut("INVBGM380", value);
    }    
    public string INVREGTXT
    {
        get => FieldGetMemo("INVREGTXT");
        set => FieldPut("INVREGTXT", value);
    }    
    public string INVPMDTXT
    {
        get => FieldGetMemo("INVPMDTXT");
        set => FieldPut("INVPMDTXT", value);
    }    
    public string INVSINTXT
    {
        get => FieldGetMemo("INVSINTXT");
        set => FieldPut("INVSINTXT", value);
    }    
    public string INVSURTXT
    {
        get => FieldGetMemo("INVSURTXT");
        set => FieldPut("INVSURTXT", value);
    }    
    public bool WSOPBET
    {
        get => FieldGetL("WSOPBET");
        set => FieldPut("WSOPBET", value);
    }    
    public string VERDSTKTXT
    {
        get => FieldGetMemo("VERDSTKTXT");
        set => FieldPut("VERDSTKTXT", value);
    }    
    /// <summary>
    /// double is read via FieldGetF, and values are binary floating point on the C# side. For
    /// example, 0.1 + 0.2 reads back as 0.30000000000000004, so code comparing these amounts should
    /// allow for rounding rather than test with ==.
    /// </summary>
    public double KOOPLIM
    {
        get => FieldGetF("KOOPLIM");
        set => FieldPut("KOOPLIM", value);
    }    
    public double KOOPLIMBES
    {
        get => FieldGetF("KOOPLIMBES");
        set => FieldPut("KOOPLIMBES", value);
    }    
    public bool SHOWKLWEB
    {
        get => FieldGetL("SHOWKLWEB");
        set => FieldPut("SHOWKLWEB", value);
    }    
    public bool NOKWEKFACT
    {
        get => FieldGetL("NOKWEKFACT");
        set => FieldPut("NOKWEKFACT", value);
    }    
    public bool NOBUYREST
    {
        get => FieldGetL("NOBUYREST");
        set => FieldPut("NOBUYREST", value);
    }    
    public bool NOAANBKOL
    {
        get => FieldGetL("NOAANBKOL");
        set => FieldPut("NOAANBKOL", value);
    }    
    public short ORDDATDAG
    {
        get => FieldGetSI("ORDDATDAG");
        set => FieldPut("ORDDATDAG", value);
    }    
    public bool ZENDKVKPRS
    {
        get => FieldGetL("ZENDKVKPRS");
        set => FieldPut("ZENDKVKPRS", value);
    }    
    public bool PRSKAAL
    {
        get => FieldGetL("PRSKAAL");
        set => FieldPut("PRSKAAL", value);
    }    
    /// <summary>
    /// Moving a string column between FieldGetC and FieldGetMemo means changing only the getter
    /// line, since both kinds share one setter form. The property type stays string either way.
    /// </summary>
    public string FACTNOT
    {
        get => FieldGetMemo("FACTNOT");
        set => FieldPut("FACTNOT", value);
    }    
    public bool TRANSCHECK
    {
        get => FieldGetL("TRANSCHECK");
        set => FieldPut("TRANSCHECK", value);
    }    
    public bool WSTSTUREN
    {
        get => FieldGetL("WSTSTUREN");
        set => FieldPut("WSTSTUREN", value);
    }    
    public bool NOLEVVWD
    {
        get => FieldGetL("NOLEVVWD");
        set => FieldPut("NOLEVVWD", value);
    }    
    public string FINBTWLF
    {
        get => FieldGetC("FINBTWLF");
        set => FieldPut("FINBTWLF", value);
    }    
    public int WSHANDTYPE
    {
        get => FieldGetI("WSHANDTYPE");
        set => FieldPut("WSHANDTYPE", value);
    }    
    public bool WSHANDUSED
    {
        get => FieldGetL("WSHANDUSED");
        set => FieldPut("WSHANDUSED", value);
    }    
    public string XLSORDBLAY
    {
        get => FieldGetC("XLSORDBLAY");
        set => FieldPut("XLSORDBLAY", value);
    }    
    public bool FACTKPLXML
    {
        get => FieldGetL("FACTKPLXML");
        set => FieldPut("FACTKPLXML", value);
    }    
    public bool EKTCOLOR
    {
        get => FieldGetL("EKTCOLOR");
        set => FieldPut("EKTCOLOR", value);
    }    
    public bool WSBESTALL
    {
        get => FieldGetL("WSBESTALL");
        set => FieldPut("WSBESTALL", value);
    }    
    public string DESADVNR
    {
        get => FieldGetC("DESADVNR");
        set => FieldPut("DESADVNR", value);
    }    
    public string INVOICPRE
    {
        get => FieldGetC("INVOICPRE");
        set => FieldPut("INVOICPRE", value);
    }    
    public string CMROPMERK
    {
        get => FieldGetMemo("CMROPMERK");
        set => FieldPut("CMROPMERK", value);
    }    
    public bool FCTMAILDEL
    {
        get => FieldGetL("FCTMAILDEL");
        set => FieldPut("FCTMAILDEL", value);
    }    
    public string LAADLAYOUT
    {
        get => FieldGetC("LAADLAYOUT");
        set => FieldPut("LAADLAYOUT", value);
    }    
    public bool PARTIJPRIJS2
    {
        get => FieldGetL("PARTIJPRIJS2");
        set => FieldPut("PARTIJPRIJS2", value);
    }    
    public bool BSTVERTREK
    {
        get => FieldGetL("BSTVERTREK");
        set => FieldPut("BSTVERTREK", value);
    }    
    public bool BESTORDDAT
    {
        get => FieldGetL("BESTORDDAT");
        set => FieldPut("BESTORDDAT", value);
    }    
    public bool BESTORDVER
    {
        get => FieldGetL("BESTORDVER");
        set => FieldPut("BESTORDVER", value);
    }    
    public bool VERDDATWS
    {
        get => FieldGetL("VERDDATWS");
        set => FieldPut("VERDDATWS", value);
    }    
    public bool VERDORDNR
    {
        get => FieldGetL("VERDORDNR");
        set => FieldPut("VERDORDNR", value);
    }    
    public string TVPRSCFG
    {
        get => FieldGetC("TVPRSCFG");
        set => FieldPut("TVPRSCFG", value);
    }    
    public bool KLANTVANPC
    {
        get => FieldGetL("KLANTVANPC");
        set => FieldPut("KLANTVANPC", value);
    }    
    public bool ETBESTPART
    {
        get => FieldGetL("ETBESTPART");
        set => FieldPut("ETBESTPART", value);
    }    
    public bool WSPERSTEEL
    {
        get => FieldGetL("WSPERSTEEL");
        set => FieldPut("WSPERSTEEL", value);
    }    
    public string PCHOOFDDEB
    {
        get => FieldGetC("PCHOOFDDEB");
        set => FieldPut("PCHOOFDDEB", value);
    }    
    public string WSSUPGLN
    {
        get => FieldGetC("WSSUPGLN");
        set => FieldPut("WSSUPGLN", value);
    }    
    public bool WSLANDNL
    {
        get => FieldGetL("WSLANDNL");
        set => FieldPut("WSLANDNL", value);
    }    
    public bool HASAANVOER
    {
        get => FieldGetL("HASAANVOER");
        set => FieldPut("HASAANVOER", value);
    }    
    public bool EKTARTTXT
    {
        get => FieldGetL("EKTARTTXT");
        set => FieldPut("EKTARTTXT", value);
    }    
    public bool EKTKARNR
    {
        get => FieldGetL("EKTKARNR");
        set => FieldPut("EKTKARNR", value);
    }    
    public double LYNKREDLIM
    {
        // double can hold NaN and infinities, and the setter passes them to FieldPut unchecked.
        // For example, assigning 1.0 / 0 here sends positive infinity.
        get => FieldGetF("LYNKREDLIM");
        set => FieldPut("LYNKREDLIM", value);
    }    
    public short DAGKOPKEY
    {
        get => FieldGetSI("DAGKOPKEY");
        set => FieldPut("DAGKOPKEY", value);
    }    
    public bool CLEXPORT
    {
        get => FieldGetL("CLEXPORT");
        set => FieldPut("CLEXPORT", value);
    }    
    public bool CMRPRINTEN
    {
        get => FieldGetL("CMRPRINTEN");
        set => FieldPut("CMRPRINTEN", value);
    }    
    public bool WSAVKOPID
    {
        get => FieldGetL("WSAVKOPID");
        set => FieldPut("WSAVKOPID", value);
    }    
    public bool MONITOR
    {
        get => FieldGetL("MONITOR");
        set => FieldPut("MONITOR", value);
    }    
    public short UITLEVDAG
    {
        get => FieldGetSI("UITLEVDAG");
        set => FieldPut("UITLEVDAG", value);
    }    
    public bool WSBESTINAC
    {
        get => FieldGetL("WSBESTINAC");
        set => FieldPut("WSBESTINAC", value);
    }    
    public bool WSBSTORDN
    {
        get => FieldGetL("WSBSTORDN");
        set => FieldPut("WSBSTORDN", value);
    }    
    public bool FCTNODEL
    {
        get => FieldGetL("FCTNODEL");
        set => FieldPut("FCTNODEL", value);
    }    
    public bool AUTOEFACT
    {
        get => FieldGetL("AUTOEFACT");
        set => FieldPut("AUTOEFACT", value);
    }    
    public bool KWDVERDB
    {
        get => FieldGetL("KWDVERDB");
        set => FieldPut("KWDVERDB", value);
    }    
    public short WSPARTMIN
    {
        get => FieldGetSI("WSPARTMIN");
        set => FieldPut("WSPARTMIN", value);
    }    
    public bool WSVDNOEKT
    {
        get => FieldGetL("WSVDNOEKT");
        set => FieldPut("WSVDNOEKT", value);
    }    
    public bool EKTFEATCD
    {
        get => FieldGetL("EKTFEATCD");
        set => FieldPut("EKTFEATCD", value);
    }    
    public bool EKTVEIL3
    {
        get => FieldGetL("EKTVEIL3");
        set => FieldPut("EKTVEIL3", value);
    }    
    public bool EXBVDOMSCH
    {
        get => FieldGetL("EXBVDOMSCH");
        set => FieldPut("EXBVDOMSCH", value);
    }    
    public bool EXBVDPRNT
    {
        get => FieldGetL("EXBVDPRNT");
        set => FieldPut("EXBVDPRNT", value);
    }    
    public bool NOVRAAGDEB
    {
        get => FieldGetL("NOVRAAGDEB");
        set => FieldPut("NOVRAAGDEB", value);
    }    
    public short WSPRODGROUP
    {
        get => FieldGetSI("WSPRODGROUP");
        set => FieldPut("WSPRODGROUP", value);
    }    
    public bool ALTIJDCON
    {
        get => FieldGetL("ALTIJDCON");
        set => FieldPut("ALTIJDCON", value);
    }    
    /// <summary>
    /// Assigning an int or float to a double property widens implicitly, so FieldPut still receives
    /// a double. Assigning a decimal requires an explicit cast.
    /// </summary>
    public double USERCOMMPC
    {
        get => FieldGetF("USERCOMMPC");
        set => FieldPut("USERCOMMPC", value);
    }    
    public string DEFLAADR
    {
        get => FieldGetC("DEFLAADR");
        set => FieldPut("DEFLAADR", value);
    }    
    public string AFWLAADR
    {
        get => FieldGetC("AFWLAADR");
        set => FieldPut("AFWLAADR", value);
    }    
    public short FUSTAOPFAC
    {
        get => FieldGetSI("FUSTAOPFAC");
        set => FieldPut("FUSTAOPFAC", value);
    }    
    public bool WSNEWPARC
    {
        get => FieldGetL("WSNEWPARC");
        set => FieldPut("WSNEWPARC", value);
    }    
    public bool WSLEEGORD
    {
        get => FieldGetL("WSLEEGORD");
        set => FieldPut("WSLEEGORD", value);
    }    
    public bool EKTEXVRDID
    {
        get => FieldGetL("EKTEXVRDID");
        set => FieldPut("EKTEXVRDID", value);
    }    
    public string FLEUREXPAD
    {
        get => FieldGetMemo("FLEUREXPAD");
        set => FieldPut("FLEUREXPAD", value);
    }    
    public bool WSEXARTBAR
    {
        get => FieldGetL("WSEXARTBAR");
        set => FieldPut("WSEXARTBAR", value);
    }    
    public bool FACTCMR
    {
        get => FieldGetL("FACTCMR");
        set => FieldPut("FACTCMR", value);
    }    
    public int FACTHAND
    {
        get => FieldGetI("FACTHAND");
        set => FieldPut("FACTHAND", value);
    }    
    /// <summary>
    /// A string is written as one whole value through one FieldPut call. Any length limit on the
    /// column is applied, if at all, by FieldPut rather than here.
    /// </summary>
    public string NEXTBARC
    {
        get => FieldGetC("NEXTBARC");
        set => FieldPut("NEXTBARC", value);
    }    
    public bool BARCISEAN
    {
        get => FieldGetL("BARCISEAN");
        set => FieldPut("BARCISEAN", value);
    }    
    public short LEVERSTAFF
    {
        get => FieldGetSI("LEVERSTAFF");
        set => FieldPut("LEVERSTAFF", value);
    }    
    public short OPHAALSTAF
    {
        get => FieldGetSI("OPHAALSTAF");
        set => FieldPut("OPHAALSTAF", value);
    }    
    /// <summary>
    /// A short read widens to int in arithmetic. KWDPTYBT * 1000 is computed as int, so at the
    /// maximum it gives 32767000 instead of overflowing short.
    /// </summary>
    public short KWDPTYBT
    {
        get => FieldGetSI("KWDPTYBT");
        set => FieldPut("KWDPTYBT", value);
    }    
    public bool SUBWELKWD
    {
        get => FieldGetL("SUBWELKWD");
        set => FieldPut("SUBWELKWD", value);
    }    
    public bool WSKRLAAGFH
    {
        get => FieldGetL("WSKRLAAGFH");
        set => FieldPut("WSKRLAAGFH", value);
    }    
    public bool KPLWIJZIG
    {
        get => FieldGetL("KPLWIJZIG");
        set => FieldPut("KPLWIJZIG", value);
    }    
    public bool KPLOVRZCHT
    {
        get => FieldGetL("KPLOVRZCHT");
        set => FieldPut("KPLOVRZCHT", value);
    }    
    public bool KPLHFDKLNT
    {
        get => FieldGetL("KPLHFDKLNT");
        set => FieldPut("KPLHFDKLNT", value);
    }    
    public bool WSBSTGRPN
    {
        get => FieldGetL("WSBSTGRPN");
        set => FieldPut("WSBSTGRPN", value);
    }    
    public bool EKTORDNRBY
    {
        get => FieldGetL("EKTORDNRBY");
        set => FieldPut("EKTORDNRBY", value);
    }    
    public string FCTPAKOND
    {
        get => FieldGetC("FCTPAKOND");
        set => FieldPut("FCTPAKOND", value);
    }    
    public bool DBKOPARPRS
    {
        get => FieldGetL("DBKOPARPRS");
        set => FieldPut("DBKOPARPRS", value);
    }    
    public bool WSKALEPRS
    {
        get => FieldGetL("WSKALEPRS");
        set => FieldPut("WSKALEPRS", value);
    }    
    public bool ACCEINDPRS
    {
        get => FieldGetL("ACCEINDPRS");
        set => FieldPut("ACCEINDPRS", value);
    }    
    public bool NOPTMXDGN
    {
        get => FieldGetL("NOPTMXDGN");
        set => FieldPut("NOPTMXDGN", value);
    }    
    /// <summary>
    /// A compound assignment such as DEBCAT += 1 expands to a FieldGetI call followed by a FieldPut
    /// call. Nothing in the property joins the two, so a write to the column made in between would
    /// be overwritten.
    /// </summary>
    public int DEBCAT
    {
        get => FieldGetI("DEBCAT");
        set => FieldPut("DEBCAT", value);
    }    
    public bool FCTMAILPAK
    {
        get => FieldGetL("FCTMAILPAK");
        set => FieldPut("FCTMAILPAK", value);
    }    
    public bool FCTPAKSUB
    {
        get => FieldGetL("FCTPAKSUB");
        set => FieldPut("FCTPAKSUB", value);
    }    
    public bool PARTVEMOET
    {
        get => FieldGetL("PARTVEMOET");
        set => FieldPut("PARTVEMOET", value);
    }    
    public bool ARTBARVERD
    {
        get => FieldGetL("ARTBARVERD");
        set => FieldPut("ARTBARVERD", value);
    }    
    public bool DOORBZFUST
    {
        get => FieldGetL("DOORBZFUST");
        set => FieldPut("DOORBZFUST", value);
    }    
    public bool SHOWEXTVRD
    {
        get => FieldGetL("SHOWEXTVRD");
        set => FieldPut("SHOWEXTVRD", value);
    }    
    public string LGTAAL
    {
        get => FieldGetC("LGTAAL");
        set => FieldPut("LGTAAL", value);
    }    
    public string ORDBEXLAY
    {
        get => FieldGetC("ORDBEXLAY");
        set => FieldPut("ORDBEXLAY", value);
    }    
    public bool EKTPARTYNR
    {
        get => FieldGetL("EKTPARTYNR");
        set => FieldPut("EKTPARTYNR", value);
    }    
    public int ROUTEVOLG
    {
        get => FieldGetI("ROUTEVOLG");
        set => FieldPut("ROUTEVOLG", value);
    }    
    public int FUSTVERWRK
    {
        get => FieldGetI("FUSTVERWRK");
        set => FieldPut("FUSTVERWRK", value);
    }    
    public bool EKTRFFIRN
    {
        get => FieldGetL("EKTRFFIRN");
        set => FieldPut("EKTRFFIRN", value);
    }    
    public string AFWEAN
    {
        get => FieldGetC("AFWEAN");
        set => FieldPut("AFWEAN", value);
    }    
    public bool EKTFTXACB
    {
        get => FieldGetL("EKTFTXACB");
        set => FieldPut("EKTFTXACB", value);
    }    
    /// <summary>
    /// Compound assignment on a short property, such as EINDPRSOVR += 1, compiles because the
    /// result is cast back to short. At 32767 it wraps to -32768 in an unchecked context, or throws
    /// in a checked one, before reaching FieldPut.
    /// </summary>
    public short EINDPRSOVR
    {
        get => FieldGetSI("EINDPRSOVR");
        set => FieldPut("EINDPRSOVR", value);
    }    
    public bool MAKEARTBAR
    {
        get => FieldGetL("MAKEARTBAR");
        set => FieldPut("MAKEARTBAR", value);
    }    
    public bool PICKSUB
    {
        get => FieldGetL("PICKSUB");
        set => FieldPut("PICKSUB", value);
    }    
    public bool PICKOPM
    {
        get => FieldGetL("PICKOPM");
        set => FieldPut("PICKOPM", value);
    }    
    public bool EKTGLN
    {
        get => FieldGetL("EKTGLN");
        set => FieldPut("EKTGLN", value);
    }    
    public bool BESTCACHE
    {
        get => FieldGetL("BESTCACHE");
        set => FieldPut("BESTCACHE", value);
    }    
    public bool WSSENDLVNM
    {
        get => FieldGetL("WSSENDLVNM");
        set => FieldPut("WSSENDLVNM", value);
    }    
    public bool FACTVERZDT
    {
        get => FieldGetL("FACTVERZDT");
        set => FieldPut("FACTVERZDT", value);
    }    
    /// <summary>
    /// A column added to this block takes the same shape: one literal shared by getter and setter,
    /// the getter variant matching the property type, and FieldPut for the write.
    /// </summary>
    public bool FSEKTOPM
    {
        get => FieldGetL("FSEKTOPM");
        set => FieldPut("FSEKTOPM", value);
    }
}
