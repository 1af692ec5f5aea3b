#pragma warning disable CS0108
namespace Pelvirel.Data.Tables {
    
    
    /// <summary>
    /// The DecoratedDbTableAttribute names Pelvirel.DbTable, the same type that the second
    /// constructor and SetDecorated accept. This class has far more columns than the other four.
    /// Each property is a direct pass-through with no field of its own, so every get calls a
    /// FieldGet method and every set calls FieldPut on the base.
    /// </summary>
    [global::Pelvirel.Data.Common.DecoratedDbTableAttribute(typeof(global::Pelvirel.DbTable))]
    public class DEBSHOP : global::Pelvirel.Data.Common.DecoratedDbTable, global::Pelvirel.Data.Common.IStronglyTypedDbTable {
        /// <summary>
        /// Passes null as the decorated table. For an instance built this way, SetDecorated is the
        /// member in this class that supplies a table afterwards.
        /// </summary>
        public DEBSHOP() : 
                base(null) {
        }
        
        /// <summary>
        /// Hands the given table straight to the base constructor, so the instance is usable
        /// without a separate SetDecorated call.
        /// </summary>
        public DEBSHOP(global::Pelvirel.DbTable decorated) : 
                base(decorated) {
        }
        
        /// <summary>
        /// Delegates to the base Set. This is the route for attaching a table to an instance that
        /// was made with the parameterless constructor.
        /// </summary>
        public void SetDecorated(global::Pelvirel.DbTable decorated) {
            this.Set(decorated);
        }
        
        /// <summary>
        /// The column name "DEBNR" appears in the attribute, the getter and the setter, and all
        /// three must stay identical. Renaming only one would leave the attribute describing a
        /// column that the accessors no longer touch. The same name also drives SetOrderFast_DEBNR
        /// and Seek_DEBNR at the end of the class.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("DEBNR", typeof(string))]
        public string DEBNR {
            get {
                // Reads through FieldGetC, the getter this file uses for most text columns.
                // PASSHASH and MARKCHOICE are the exceptions; they read through FieldGetMemo.
                return this.FieldGetC("DEBNR");
            }
            set {
                // Because the class keeps no copy of the value, a later get calls FieldGetC again
                // rather than handing back the string assigned here.
                this.FieldPut("DEBNR", value);
            }
        }
        
        /// <summary>
        /// A text column read with FieldGetC. Its name string occurs three times in this block, and
        /// all three occurrences must agree.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("LOCNOSHOW", typeof(string))]
        public string LOCNOSHOW {
            get {
                return this.FieldGetC("LOCNOSHOW");
            }
            set {
                this.FieldPut("LOCNOSHOW", value);
            }
        }
        
        /// <summary>
        /// Exposed as bool, so through this property a caller only ever sees true or false. Turning
        /// the stored value into a bool happens inside FieldGetL.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("WS3LATEST", typeof(bool))]
        public bool WS3LATEST {
            get {
                return this.FieldGetL("WS3LATEST");
            }
            set {
                this.FieldPut("WS3LATEST", value);
            }
        }
        
        /// <summary>
        /// A short column, so it holds values from -32768 to 32767. A constant such as 40000 won't
        /// compile as an assignment here. An explicit unchecked cast (short)40000 wraps to -25536
        /// before FieldPut ever sees it.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("AANTTOON", typeof(short))]
        public short AANTTOON {
            get {
                // FieldGetSI is the getter used for the short columns of this class: AANTTOON,
                // MAXLEN, ET7TNAAI, VERZSTAFID, VERTKALID and StandaardHandling.
                return this.FieldGetSI("AANTTOON");
            }
            set {
                this.FieldPut("AANTTOON", value);
            }
        }
        
        /// <summary>
        /// Like the other bool properties in this file, it reads through FieldGetL. A new bool
        /// column should copy this shape with FieldGetL, not FieldGetC or FieldGetI.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("HIDELEVVWD", typeof(bool))]
        public bool HIDELEVVWD {
            get {
                return this.FieldGetL("HIDELEVVWD");
            }
            set {
                this.FieldPut("HIDELEVVWD", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("MAILRO", typeof(bool))]
        public bool MAILRO {
            get {
                return this.FieldGetL("MAILRO");
            }
            set {
                this.FieldPut("MAILRO", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("ISJONGVERT", typeof(bool))]
        public bool ISJONGVERT {
            get {
                return this.FieldGetL("ISJONGVERT");
            }
            set {
                this.FieldPut("ISJONGVERT", value);
            }
        }
        
        /// <summary>
        /// The property type is short, so a value above 32767 can't pass through this setter
        /// without a cast that changes it. This property does no range check of its own.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("MAXLEN", typeof(short))]
        public short MAXLEN {
            get {
                return this.FieldGetSI("MAXLEN");
            }
            set {
                this.FieldPut("MAXLEN", value);
            }
        }
        
        /// <summary>
        /// Another independent bool column. Setting it has no effect on any other property of this
        /// class, since each setter calls FieldPut for its own name only.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("ZELFOPHAAL", typeof(bool))]
        public bool ZELFOPHAAL {
            get {
                return this.FieldGetL("ZELFOPHAAL");
            }
            set {
                this.FieldPut("ZELFOPHAAL", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("KPLINTDEB", typeof(bool))]
        public bool KPLINTDEB {
            get {
                return this.FieldGetL("KPLINTDEB");
            }
            set {
                this.FieldPut("KPLINTDEB", value);
            }
        }
        
        /// <summary>
        /// Stored as double, so fractional amounts are binary approximations. For example, 0.1 +
        /// 0.2 evaluates to 0.30000000000000004, so comparing a computed total with this value for
        /// exact equality can fail by a tiny margin.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("MINKOPEN", typeof(double))]
        public double MINKOPEN {
            get {
                return this.FieldGetF("MINKOPEN");
            }
            set {
                this.FieldPut("MINKOPEN", value);
            }
        }
        
        /// <summary>
        /// A double column read with FieldGetF, like MINKOPEN above and MINTOTAAL,
        /// HandlingNietOnderPrijs, SurchargePercentage and MinimumAantalKarren below.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("MINBESTEL", typeof(double))]
        public double MINBESTEL {
            get {
                return this.FieldGetF("MINBESTEL");
            }
            set {
                this.FieldPut("MINBESTEL", value);
            }
        }
        
        /// <summary>
        /// A bool flag with the usual FieldGetL and FieldPut pair. The attribute's typeof(bool)
        /// must match the property type for the attribute to describe the column correctly.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("SETTINGSTOEGANG", typeof(bool))]
        public bool SETTINGSTOEGANG {
            get {
                return this.FieldGetL("SETTINGSTOEGANG");
            }
            set {
                this.FieldPut("SETTINGSTOEGANG", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("GRATISVERZENDING", typeof(bool))]
        public bool GRATISVERZENDING {
            get {
                return this.FieldGetL("GRATISVERZENDING");
            }
            set {
                this.FieldPut("GRATISVERZENDING", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("DASHBOARDUSER", typeof(bool))]
        public bool DASHBOARDUSER {
            get {
                return this.FieldGetL("DASHBOARDUSER");
            }
            set {
                this.FieldPut("DASHBOARDUSER", value);
            }
        }
        
        /// <summary>
        /// Independent bool column. Reading it twice in a row calls FieldGetL twice, because
        /// nothing is cached here.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("TOONVOLUME", typeof(bool))]
        public bool TOONVOLUME {
            get {
                return this.FieldGetL("TOONVOLUME");
            }
            set {
                this.FieldPut("TOONVOLUME", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("HIDESUBMAR", typeof(bool))]
        public bool HIDESUBMAR {
            get {
                return this.FieldGetL("HIDESUBMAR");
            }
            set {
                this.FieldPut("HIDESUBMAR", value);
            }
        }
        
        /// <summary>
        /// Bool column whose name starts with a digit-bearing prefix. The string must be copied
        /// exactly, since the name is matched only as a string literal.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("APP4SALES", typeof(bool))]
        public bool APP4SALES {
            get {
                return this.FieldGetL("APP4SALES");
            }
            set {
                this.FieldPut("APP4SALES", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("ET7ARTVERT", typeof(bool))]
        public bool ET7ARTVERT {
            get {
                return this.FieldGetL("ET7ARTVERT");
            }
            set {
                this.FieldPut("ET7ARTVERT", value);
            }
        }
        
        /// <summary>
        /// Returns DateTime but reads through FieldGetD, while LASTCHATTIME, LEVACCEPT, AZVT,
        /// AZVVTT and CONCOOKIEDATE read through FieldGetTS. When adding a DateTime column, pick
        /// the getter that matches how that column is stored, not simply the property type.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("PASSWORDCHANGEDATE", typeof(System.DateTime))]
        public System.DateTime PASSWORDCHANGEDATE {
            get {
                return this.FieldGetD("PASSWORDCHANGEDATE");
            }
            set {
                this.FieldPut("PASSWORDCHANGEDATE", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("WSKLOKBARC", typeof(bool))]
        public bool WSKLOKBARC {
            get {
                return this.FieldGetL("WSKLOKBARC");
            }
            set {
                this.FieldPut("WSKLOKBARC", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("NEGEXOUD", typeof(bool))]
        public bool NEGEXOUD {
            get {
                return this.FieldGetL("NEGEXOUD");
            }
            set {
                this.FieldPut("NEGEXOUD", value);
            }
        }
        
        /// <summary>
        /// One of the short columns. The setter's short parameter caps it at 32767, as with
        /// AANTTOON.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("ET7TNAAI", typeof(short))]
        public short ET7TNAAI {
            get {
                return this.FieldGetSI("ET7TNAAI");
            }
            set {
                this.FieldPut("ET7TNAAI", value);
            }
        }
        
        /// <summary>
        /// Bool column. Nothing here ties it to WSFOTOBEWERK or WSKLOKBARC despite the shared
        /// prefix; each is read and written separately.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("WSZICHTOMD", typeof(bool))]
        public bool WSZICHTOMD {
            get {
                return this.FieldGetL("WSZICHTOMD");
            }
            set {
                this.FieldPut("WSZICHTOMD", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("WSFOTOBEWERK", typeof(bool))]
        public bool WSFOTOBEWERK {
            get {
                return this.FieldGetL("WSFOTOBEWERK");
            }
            set {
                this.FieldPut("WSFOTOBEWERK", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("E10ARTPROD", typeof(bool))]
        public bool E10ARTPROD {
            get {
                return this.FieldGetL("E10ARTPROD");
            }
            set {
                this.FieldPut("E10ARTPROD", value);
            }
        }
        
        /// <summary>
        /// A short column read with FieldGetSI. Values outside the short range must be narrowed by
        /// the caller before assignment.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("VERZSTAFID", typeof(short))]
        public short VERZSTAFID {
            get {
                return this.FieldGetSI("VERZSTAFID");
            }
            set {
                this.FieldPut("VERZSTAFID", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("ACKCCKI", typeof(bool))]
        public bool ACKCCKI {
            get {
                return this.FieldGetL("ACKCCKI");
            }
            set {
                this.FieldPut("ACKCCKI", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("CREDOPM", typeof(bool))]
        public bool CREDOPM {
            get {
                return this.FieldGetL("CREDOPM");
            }
            set {
                this.FieldPut("CREDOPM", value);
            }
        }
        
        /// <summary>
        /// A DateTime read through FieldGetTS. DateTime is a value type, so this property can't
        /// return null; whatever an empty column becomes is decided inside FieldGetTS.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("LASTCHATTIME", typeof(System.DateTime))]
        public System.DateTime LASTCHATTIME {
            get {
                return this.FieldGetTS("LASTCHATTIME");
            }
            set {
                this.FieldPut("LASTCHATTIME", value);
            }
        }
        
        /// <summary>
        /// Read with FieldGetMemo rather than FieldGetC, while the setter uses the same FieldPut
        /// call as the plain text columns. If the column's storage type changes, only the getter
        /// needs a different method.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("PASSHASH", typeof(string))]
        public string PASSHASH {
            get {
                return this.FieldGetMemo("PASSHASH");
            }
            set {
                this.FieldPut("PASSHASH", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("XORDPRIJS", typeof(bool))]
        public bool XORDPRIJS {
            get {
                return this.FieldGetL("XORDPRIJS");
            }
            set {
                this.FieldPut("XORDPRIJS", value);
            }
        }
        
        /// <summary>
        /// Plain text through FieldGetC. The property does no parsing, so any filter syntax is
        /// handled by the code that reads it.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("KENMFILTER", typeof(string))]
        public string KENMFILTER {
            get {
                return this.FieldGetC("KENMFILTER");
            }
            set {
                this.FieldPut("KENMFILTER", value);
            }
        }
        
        /// <summary>
        /// A DateTime read through FieldGetTS, like LASTCHATTIME.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("LEVACCEPT", typeof(System.DateTime))]
        public System.DateTime LEVACCEPT {
            get {
                return this.FieldGetTS("LEVACCEPT");
            }
            set {
                this.FieldPut("LEVACCEPT", value);
            }
        }
        
        /// <summary>
        /// An int column read with FieldGetI, covering -2147483648 to 2147483647. LEVAKKID below
        /// has the same shape.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("LEVVWID", typeof(int))]
        public int LEVVWID {
            get {
                return this.FieldGetI("LEVVWID");
            }
            set {
                this.FieldPut("LEVVWID", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("LEVAKKID", typeof(int))]
        public int LEVAKKID {
            get {
                return this.FieldGetI("LEVAKKID");
            }
            set {
                this.FieldPut("LEVAKKID", value);
            }
        }
        
        /// <summary>
        /// The only long column in the file, read with FieldGetLI. It can hold values past
        /// int.MaxValue (2147483647). For example, 3000000000 fits here but would not fit LEVVWID.
        /// Casting this property to int would silently truncate such values.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("LASTCHATID", typeof(long))]
        public long LASTCHATID {
            get {
                return this.FieldGetLI("LASTCHATID");
            }
            set {
                this.FieldPut("LASTCHATID", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("HIDENULPRS", typeof(bool))]
        public bool HIDENULPRS {
            get {
                return this.FieldGetL("HIDENULPRS");
            }
            set {
                this.FieldPut("HIDENULPRS", value);
            }
        }
        
        /// <summary>
        /// AZVD and AZVT, and AZVVTD and AZVVTT below, form int and DateTime pairs. Each property
        /// is read and written on its own, so nothing in this class keeps a pair consistent when
        /// only one half is assigned.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("AZVD", typeof(int))]
        public int AZVD {
            get {
                return this.FieldGetI("AZVD");
            }
            set {
                this.FieldPut("AZVD", value);
            }
        }
        
        /// <summary>
        /// A DateTime through FieldGetTS. It is the partner of AZVD only by name, not by any code
        /// here.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("AZVT", typeof(System.DateTime))]
        public System.DateTime AZVT {
            get {
                return this.FieldGetTS("AZVT");
            }
            set {
                this.FieldPut("AZVT", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("AZVVTD", typeof(int))]
        public int AZVVTD {
            get {
                return this.FieldGetI("AZVVTD");
            }
            set {
                this.FieldPut("AZVVTD", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("AZVVTT", typeof(System.DateTime))]
        public System.DateTime AZVVTT {
            get {
                return this.FieldGetTS("AZVVTT");
            }
            set {
                this.FieldPut("AZVVTT", value);
            }
        }
        
        /// <summary>
        /// A short column, so its range is the same -32768 to 32767 as the other FieldGetSI
        /// properties.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("VERTKALID", typeof(short))]
        public short VERTKALID {
            get {
                return this.FieldGetSI("VERTKALID");
            }
            set {
                this.FieldPut("VERTKALID", value);
            }
        }
        
        /// <summary>
        /// Like PASSHASH, it is the other text column that reads through FieldGetMemo instead of
        /// FieldGetC. The setter is the same FieldPut call as elsewhere.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("MARKCHOICE", typeof(string))]
        public string MARKCHOICE {
            get {
                return this.FieldGetMemo("MARKCHOICE");
            }
            set {
                this.FieldPut("MARKCHOICE", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("SPECDAGSCH", typeof(int))]
        public int SPECDAGSCH {
            get {
                return this.FieldGetI("SPECDAGSCH");
            }
            set {
                this.FieldPut("SPECDAGSCH", value);
            }
        }
        
        /// <summary>
        /// BESTWGDT, BESTWGMOB, VRDWGDT and VRDWGMOB are four separate int columns read through
        /// FieldGetI. Assigning one of them leaves the other three untouched.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("BESTWGDT", typeof(int))]
        public int BESTWGDT {
            get {
                return this.FieldGetI("BESTWGDT");
            }
            set {
                this.FieldPut("BESTWGDT", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("BESTWGMOB", typeof(int))]
        public int BESTWGMOB {
            get {
                return this.FieldGetI("BESTWGMOB");
            }
            set {
                this.FieldPut("BESTWGMOB", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("VRDWGDT", typeof(int))]
        public int VRDWGDT {
            get {
                return this.FieldGetI("VRDWGDT");
            }
            set {
                this.FieldPut("VRDWGDT", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("VRDWGMOB", typeof(int))]
        public int VRDWGMOB {
            get {
                return this.FieldGetI("VRDWGMOB");
            }
            set {
                this.FieldPut("VRDWGMOB", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("UNSUBOFFERMAIL", typeof(bool))]
        public bool UNSUBOFFERMAIL {
            get {
                return this.FieldGetL("UNSUBOFFERMAIL");
            }
            set {
                this.FieldPut("UNSUBOFFERMAIL", value);
            }
        }
        
        /// <summary>
        /// Another FieldGetTS DateTime column. Like the others it can't be null through this
        /// property.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("CONCOOKIEDATE", typeof(System.DateTime))]
        public System.DateTime CONCOOKIEDATE {
            get {
                return this.FieldGetTS("CONCOOKIEDATE");
            }
            set {
                this.FieldPut("CONCOOKIEDATE", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("ISDEMODEB", typeof(bool))]
        public bool ISDEMODEB {
            get {
                return this.FieldGetL("ISDEMODEB");
            }
            set {
                this.FieldPut("ISDEMODEB", value);
            }
        }
        
        /// <summary>
        /// ORDBEVPDFV and ORDBEVPDFB differ only in their last letter. A typo in either accessor's
        /// string would address the sibling column instead, so check both strings when editing.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("ORDBEVPDFV", typeof(string))]
        public string ORDBEVPDFV {
            get {
                return this.FieldGetC("ORDBEVPDFV");
            }
            set {
                this.FieldPut("ORDBEVPDFV", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("ORDBEVPDFB", typeof(string))]
        public string ORDBEVPDFB {
            get {
                return this.FieldGetC("ORDBEVPDFB");
            }
            set {
                this.FieldPut("ORDBEVPDFB", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("B2CTDT", typeof(int))]
        public int B2CTDT {
            get {
                return this.FieldGetI("B2CTDT");
            }
            set {
                this.FieldPut("B2CTDT", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("ISB2CDEBTOR", typeof(bool))]
        public bool ISB2CDEBTOR {
            get {
                return this.FieldGetL("ISB2CDEBTOR");
            }
            set {
                this.FieldPut("ISB2CDEBTOR", value);
            }
        }
        
        /// <summary>
        /// Double column. The same exact-comparison caveat shown for MINKOPEN applies to any
        /// threshold test against it.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("MINTOTAAL", typeof(double))]
        public double MINTOTAAL {
            get {
                return this.FieldGetF("MINTOTAAL");
            }
            set {
                this.FieldPut("MINTOTAAL", value);
            }
        }
        
        /// <summary>
        /// From here on, several column names use mixed case. The string in each accessor copies
        /// the property name character for character, so keep the casing when editing.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("MinimumAantalKarren", typeof(double))]
        public double MinimumAantalKarren {
            get {
                return this.FieldGetF("MinimumAantalKarren");
            }
            set {
                this.FieldPut("MinimumAantalKarren", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("HybrideLijstenToestaan", typeof(bool))]
        public bool HybrideLijstenToestaan {
            get {
                return this.FieldGetL("HybrideLijstenToestaan");
            }
            set {
                this.FieldPut("HybrideLijstenToestaan", value);
            }
        }
        
        /// <summary>
        /// An int column in mixed case read through FieldGetI. This class gives no named values for
        /// its numbers.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("FlorilogicNiveau", typeof(int))]
        public int FlorilogicNiveau {
            get {
                return this.FieldGetI("FlorilogicNiveau");
            }
            set {
                this.FieldPut("FlorilogicNiveau", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("AlleenWSZichtbaarTonen", typeof(bool))]
        public bool AlleenWSZichtbaarTonen {
            get {
                return this.FieldGetL("AlleenWSZichtbaarTonen");
            }
            set {
                this.FieldPut("AlleenWSZichtbaarTonen", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("WordtBevestigdDoorVerkoper", typeof(bool))]
        public bool WordtBevestigdDoorVerkoper {
            get {
                return this.FieldGetL("WordtBevestigdDoorVerkoper");
            }
            set {
                this.FieldPut("WordtBevestigdDoorVerkoper", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("AlleenVolleKolli", typeof(bool))]
        public bool AlleenVolleKolli {
            get {
                return this.FieldGetL("AlleenVolleKolli");
            }
            set {
                this.FieldPut("AlleenVolleKolli", value);
            }
        }
        
        /// <summary>
        /// IsCmsBeheerder, the three MagContent flags below and IsAdvancedCmsBeheerder further down
        /// are separate bool columns. This class derives none of them from another, so each one
        /// must be set on its own.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("IsCmsBeheerder", typeof(bool))]
        public bool IsCmsBeheerder {
            get {
                return this.FieldGetL("IsCmsBeheerder");
            }
            set {
                this.FieldPut("IsCmsBeheerder", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("MagContentAanpassen", typeof(bool))]
        public bool MagContentAanpassen {
            get {
                return this.FieldGetL("MagContentAanpassen");
            }
            set {
                this.FieldPut("MagContentAanpassen", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("MagContentToevoegen", typeof(bool))]
        public bool MagContentToevoegen {
            get {
                return this.FieldGetL("MagContentToevoegen");
            }
            set {
                this.FieldPut("MagContentToevoegen", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("MagContentVerwijderen", typeof(bool))]
        public bool MagContentVerwijderen {
            get {
                return this.FieldGetL("MagContentVerwijderen");
            }
            set {
                this.FieldPut("MagContentVerwijderen", value);
            }
        }
        
        /// <summary>
        /// Text read through FieldGetC. This property does no checking of its own before passing
        /// the string on to FieldPut.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("DefaultCulture", typeof(string))]
        public string DefaultCulture {
            get {
                return this.FieldGetC("DefaultCulture");
            }
            set {
                this.FieldPut("DefaultCulture", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("SplitOrderrows", typeof(bool))]
        public bool SplitOrderrows {
            get {
                return this.FieldGetL("SplitOrderrows");
            }
            set {
                this.FieldPut("SplitOrderrows", value);
            }
        }
        
        /// <summary>
        /// Bool column. It is independent of LOCKINDICOMM below even though the two names are
        /// similar.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("GLOBCOMM", typeof(bool))]
        public bool GLOBCOMM {
            get {
                return this.FieldGetL("GLOBCOMM");
            }
            set {
                this.FieldPut("GLOBCOMM", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("LOCKINDICOMM", typeof(bool))]
        public bool LOCKINDICOMM {
            get {
                return this.FieldGetL("LOCKINDICOMM");
            }
            set {
                this.FieldPut("LOCKINDICOMM", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("HoofdklantPrijsTonen", typeof(bool))]
        public bool HoofdklantPrijsTonen {
            get {
                return this.FieldGetL("HoofdklantPrijsTonen");
            }
            set {
                this.FieldPut("HoofdklantPrijsTonen", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("ORDNRFORCEKEUZEINWW", typeof(bool))]
        public bool ORDNRFORCEKEUZEINWW {
            get {
                return this.FieldGetL("ORDNRFORCEKEUZEINWW");
            }
            set {
                this.FieldPut("ORDNRFORCEKEUZEINWW", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("VerbergFustcode", typeof(bool))]
        public bool VerbergFustcode {
            get {
                return this.FieldGetL("VerbergFustcode");
            }
            set {
                this.FieldPut("VerbergFustcode", value);
            }
        }
        
        /// <summary>
        /// An int read through FieldGetI. No constants are defined here, so callers pass and
        /// compare raw numbers.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("LoginRedirectOption", typeof(int))]
        public int LoginRedirectOption {
            get {
                return this.FieldGetI("LoginRedirectOption");
            }
            set {
                this.FieldPut("LoginRedirectOption", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("IsAnoniemeDebnr", typeof(bool))]
        public bool IsAnoniemeDebnr {
            get {
                return this.FieldGetL("IsAnoniemeDebnr");
            }
            set {
                this.FieldPut("IsAnoniemeDebnr", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("EnkelOrigineleHeleKolliKopen", typeof(bool))]
        public bool EnkelOrigineleHeleKolliKopen {
            get {
                return this.FieldGetL("EnkelOrigineleHeleKolliKopen");
            }
            set {
                this.FieldPut("EnkelOrigineleHeleKolliKopen", value);
            }
        }
        
        /// <summary>
        /// Text column. Although the name holds a debtor-number-like part, this class does not
        /// check it against DEBNR or any other table.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("DebNrVoorVerdeling", typeof(string))]
        public string DebNrVoorVerdeling {
            get {
                return this.FieldGetC("DebNrVoorVerdeling");
            }
            set {
                this.FieldPut("DebNrVoorVerdeling", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("VoorraadOpmerking", typeof(bool))]
        public bool VoorraadOpmerking {
            get {
                return this.FieldGetL("VoorraadOpmerking");
            }
            set {
                this.FieldPut("VoorraadOpmerking", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("AlleenVEFoto", typeof(bool))]
        public bool AlleenVEFoto {
            get {
                return this.FieldGetL("AlleenVEFoto");
            }
            set {
                this.FieldPut("AlleenVEFoto", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("DebiteurenAanmaken", typeof(bool))]
        public bool DebiteurenAanmaken {
            get {
                return this.FieldGetL("DebiteurenAanmaken");
            }
            set {
                this.FieldPut("DebiteurenAanmaken", value);
            }
        }
        
        /// <summary>
        /// Text read through FieldGetC. This class does no lookup to confirm that the value matches
        /// an existing row.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("DebiteurAanmakenTemplateDebNr", typeof(string))]
        public string DebiteurAanmakenTemplateDebNr {
            get {
                return this.FieldGetC("DebiteurAanmakenTemplateDebNr");
            }
            set {
                this.FieldPut("DebiteurAanmakenTemplateDebNr", value);
            }
        }
        
        /// <summary>
        /// A double with no range check in this class. Whether a value like 5 or 0.05 is expected
        /// is settled by the code that reads it, not by this property.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("SurchargePercentage", typeof(double))]
        public double SurchargePercentage {
            get {
                return this.FieldGetF("SurchargePercentage");
            }
            set {
                this.FieldPut("SurchargePercentage", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("IsAdvancedCmsBeheerder", typeof(bool))]
        public bool IsAdvancedCmsBeheerder {
            get {
                return this.FieldGetL("IsAdvancedCmsBeheerder");
            }
            set {
                this.FieldPut("IsAdvancedCmsBeheerder", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("NietToegankelijkeBestelInWW", typeof(bool))]
        public bool NietToegankelijkeBestelInWW {
            get {
                return this.FieldGetL("NietToegankelijkeBestelInWW");
            }
            set {
                this.FieldPut("NietToegankelijkeBestelInWW", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("ToegangTotStandaardlijsten", typeof(bool))]
        public bool ToegangTotStandaardlijsten {
            get {
                return this.FieldGetL("ToegangTotStandaardlijsten");
            }
            set {
                this.FieldPut("ToegangTotStandaardlijsten", value);
            }
        }
        
        /// <summary>
        /// Text column read through FieldGetC, even though its name suggests a list. Any splitting
        /// of the text is left to callers.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("VerbergMarkeringen", typeof(string))]
        public string VerbergMarkeringen {
            get {
                return this.FieldGetC("VerbergMarkeringen");
            }
            set {
                this.FieldPut("VerbergMarkeringen", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("ExtraKarrenAccorderen", typeof(bool))]
        public bool ExtraKarrenAccorderen {
            get {
                return this.FieldGetL("ExtraKarrenAccorderen");
            }
            set {
                this.FieldPut("ExtraKarrenAccorderen", value);
            }
        }
        
        /// <summary>
        /// Kept as a plain string. This class never turns it into a time-zone object, so any
        /// parsing or validation happens in the callers.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("TimeZoneId", typeof(string))]
        public string TimeZoneId {
            get {
                return this.FieldGetC("TimeZoneId");
            }
            set {
                this.FieldPut("TimeZoneId", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("LeverdagenGebruikenBijVertrekdag", typeof(bool))]
        public bool LeverdagenGebruikenBijVertrekdag {
            get {
                return this.FieldGetL("LeverdagenGebruikenBijVertrekdag");
            }
            set {
                this.FieldPut("LeverdagenGebruikenBijVertrekdag", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("BestellingAccorderen", typeof(bool))]
        public bool BestellingAccorderen {
            get {
                return this.FieldGetL("BestellingAccorderen");
            }
            set {
                this.FieldPut("BestellingAccorderen", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("ServiceKoopOverzicht", typeof(bool))]
        public bool ServiceKoopOverzicht {
            get {
                return this.FieldGetL("ServiceKoopOverzicht");
            }
            set {
                this.FieldPut("ServiceKoopOverzicht", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("ServiceUploadSjbln", typeof(bool))]
        public bool ServiceUploadSjbln {
            get {
                return this.FieldGetL("ServiceUploadSjbln");
            }
            set {
                this.FieldPut("ServiceUploadSjbln", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("SubklantZichtbaarheidViaEan", typeof(bool))]
        public bool SubklantZichtbaarheidViaEan {
            get {
                return this.FieldGetL("SubklantZichtbaarheidViaEan");
            }
            set {
                this.FieldPut("SubklantZichtbaarheidViaEan", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("AlleenOphalen", typeof(bool))]
        public bool AlleenOphalen {
            get {
                return this.FieldGetL("AlleenOphalen");
            }
            set {
                this.FieldPut("AlleenOphalen", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("HandlingAlleBestellingen", typeof(bool))]
        public bool HandlingAlleBestellingen {
            get {
                return this.FieldGetL("HandlingAlleBestellingen");
            }
            set {
                this.FieldPut("HandlingAlleBestellingen", value);
            }
        }
        
        /// <summary>
        /// A short column read with FieldGetSI, the last of the six short properties in this class.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("StandaardHandling", typeof(short))]
        public short StandaardHandling {
            get {
                return this.FieldGetSI("StandaardHandling");
            }
            set {
                this.FieldPut("StandaardHandling", value);
            }
        }
        
        /// <summary>
        /// A double column. Like the other amounts, it is subject to binary rounding, for example
        /// 0.1 + 0.2 giving 0.30000000000000004.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("HandlingNietOnderPrijs", typeof(double))]
        public double HandlingNietOnderPrijs {
            get {
                return this.FieldGetF("HandlingNietOnderPrijs");
            }
            set {
                this.FieldPut("HandlingNietOnderPrijs", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("ExternalBuyDirectConfirm", typeof(bool))]
        public bool ExternalBuyDirectConfirm {
            get {
                return this.FieldGetL("ExternalBuyDirectConfirm");
            }
            set {
                this.FieldPut("ExternalBuyDirectConfirm", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("SubClientWizard", typeof(bool))]
        public bool SubClientWizard {
            get {
                return this.FieldGetL("SubClientWizard");
            }
            set {
                this.FieldPut("SubClientWizard", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("Nulprijzen", typeof(bool))]
        public bool Nulprijzen {
            get {
                return this.FieldGetL("Nulprijzen");
            }
            set {
                this.FieldPut("Nulprijzen", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("MagNieuweSubClientAanmaken", typeof(bool))]
        public bool MagNieuweSubClientAanmaken {
            get {
                return this.FieldGetL("MagNieuweSubClientAanmaken");
            }
            set {
                this.FieldPut("MagNieuweSubClientAanmaken", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("KarindelingInBestelBevestiging", typeof(bool))]
        public bool KarindelingInBestelBevestiging {
            get {
                return this.FieldGetL("KarindelingInBestelBevestiging");
            }
            set {
                this.FieldPut("KarindelingInBestelBevestiging", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("ToegangTotTicketsSubDebiteuren", typeof(bool))]
        public bool ToegangTotTicketsSubDebiteuren {
            get {
                return this.FieldGetL("ToegangTotTicketsSubDebiteuren");
            }
            set {
                this.FieldPut("ToegangTotTicketsSubDebiteuren", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("PriceCalculator", typeof(bool))]
        public bool PriceCalculator {
            get {
                return this.FieldGetL("PriceCalculator");
            }
            set {
                this.FieldPut("PriceCalculator", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("ToonAantallenInBreadcrumbs", typeof(bool))]
        public bool ToonAantallenInBreadcrumbs {
            get {
                return this.FieldGetL("ToonAantallenInBreadcrumbs");
            }
            set {
                this.FieldPut("ToonAantallenInBreadcrumbs", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("TeeltPrognose", typeof(bool))]
        public bool TeeltPrognose {
            get {
                return this.FieldGetL("TeeltPrognose");
            }
            set {
                this.FieldPut("TeeltPrognose", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("TeeltPrognoseSales", typeof(bool))]
        public bool TeeltPrognoseSales {
            get {
                return this.FieldGetL("TeeltPrognoseSales");
            }
            set {
                this.FieldPut("TeeltPrognoseSales", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("OrdnrObvLeverdatum", typeof(bool))]
        public bool OrdnrObvLeverdatum {
            get {
                return this.FieldGetL("OrdnrObvLeverdatum");
            }
            set {
                this.FieldPut("OrdnrObvLeverdatum", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("FustAdministratie", typeof(bool))]
        public bool FustAdministratie {
            get {
                return this.FieldGetL("FustAdministratie");
            }
            set {
                this.FieldPut("FustAdministratie", value);
            }
        }
        
        /// <summary>
        /// InfoDeliveryDays, MaxAantalDagenOpenstaandFust and MaxAantalDagenRetourFust are int
        /// columns read with FieldGetI. The property itself accepts any int, including negatives.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("InfoDeliveryDays", typeof(int))]
        public int InfoDeliveryDays {
            get {
                return this.FieldGetI("InfoDeliveryDays");
            }
            set {
                this.FieldPut("InfoDeliveryDays", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("MaxAantalDagenOpenstaandFust", typeof(int))]
        public int MaxAantalDagenOpenstaandFust {
            get {
                return this.FieldGetI("MaxAantalDagenOpenstaandFust");
            }
            set {
                this.FieldPut("MaxAantalDagenOpenstaandFust", value);
            }
        }
        
        /// <summary>
        /// A bool column that is separate from the int InfoDeliveryDays above. Setting one does not
        /// change the other.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("InfoDeliveryDaysOnWebshop", typeof(bool))]
        public bool InfoDeliveryDaysOnWebshop {
            get {
                return this.FieldGetL("InfoDeliveryDaysOnWebshop");
            }
            set {
                this.FieldPut("InfoDeliveryDaysOnWebshop", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("MaxAantalDagenRetourFust", typeof(int))]
        public int MaxAantalDagenRetourFust {
            get {
                return this.FieldGetI("MaxAantalDagenRetourFust");
            }
            set {
                this.FieldPut("MaxAantalDagenRetourFust", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("GeenKarIndeler", typeof(bool))]
        public bool GeenKarIndeler {
            get {
                return this.FieldGetL("GeenKarIndeler");
            }
            set {
                this.FieldPut("GeenKarIndeler", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("OrderCreation", typeof(bool))]
        public bool OrderCreation {
            get {
                return this.FieldGetL("OrderCreation");
            }
            set {
                this.FieldPut("OrderCreation", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("AccessToWebshopEndpointLogging", typeof(bool))]
        public bool AccessToWebshopEndpointLogging {
            get {
                return this.FieldGetL("AccessToWebshopEndpointLogging");
            }
            set {
                this.FieldPut("AccessToWebshopEndpointLogging", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("AccessToWebshopHealth", typeof(bool))]
        public bool AccessToWebshopHealth {
            get {
                return this.FieldGetL("AccessToWebshopHealth");
            }
            set {
                this.FieldPut("AccessToWebshopHealth", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("AccessToTransportDeclaration", typeof(bool))]
        public bool AccessToTransportDeclaration {
            get {
                return this.FieldGetL("AccessToTransportDeclaration");
            }
            set {
                this.FieldPut("AccessToTransportDeclaration", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("PaymentProviderChoice", typeof(bool))]
        public bool PaymentProviderChoice {
            get {
                return this.FieldGetL("PaymentProviderChoice");
            }
            set {
                this.FieldPut("PaymentProviderChoice", value);
            }
        }
        
        /// <summary>
        /// The only TimeSpan column, read with FieldGetT. As a worked case, new TimeSpan(17, 30, 0)
        /// assigned here has TotalMinutes of 1050. A TimeSpan can also exceed a day, such as
        /// 1.02:00:00, and nothing in this property prevents that.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("WebshopVandaagEindTijd", typeof(System.TimeSpan))]
        public System.TimeSpan WebshopVandaagEindTijd {
            get {
                return this.FieldGetT("WebshopVandaagEindTijd");
            }
            set {
                this.FieldPut("WebshopVandaagEindTijd", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("AlleenAanbiedingenTonen", typeof(bool))]
        public bool AlleenAanbiedingenTonen {
            get {
                return this.FieldGetL("AlleenAanbiedingenTonen");
            }
            set {
                this.FieldPut("AlleenAanbiedingenTonen", value);
            }
        }
        
        /// <summary>
        /// Returns SetOrderFast's own bool directly. It uses the same "DEBNR" string that the DEBNR
        /// property and Seek_DEBNR use.
        /// </summary>
        public bool SetOrderFast_DEBNR() {
            return this.SetOrderFast("DEBNR");
        }
        
        /// <summary>
        /// Selects the DEBNR order first, so the seek doesn't depend on whichever order was active
        /// before. The bool it returns comes from SeekIgnoreNullValues; SetOrderFast's result is
        /// not part of it.
        /// </summary>
        public bool Seek_DEBNR(global::Pelvirel.Data.Common.SeekString debnr) {
            this.SetOrderFast("DEBNR");
            // The array alternates a lowercase name with its value. Seek_DEBNR(x) builds the
            // two-element array {"debnr", x}, one key part.
            return this.SeekIgnoreNullValues(new object[] {
                        "debnr",
                        debnr});
        }
    }
    
    /// <summary>
    /// Follows the same decorated-table pattern as DEBSHOP, with fewer columns. Its order and seek
    /// also use "DEBNR".
    /// </summary>
    [global::Pelvirel.Data.Common.DecoratedDbTableAttribute(typeof(global::Pelvirel.DbTable))]
    public class DEBSJABLOON : global::Pelvirel.Data.Common.DecoratedDbTable, global::Pelvirel.Data.Common.IStronglyTypedDbTable {
        /// <summary>
        /// Passes null to the base. SetDecorated is the way to attach a table afterwards.
        /// </summary>
        public DEBSJABLOON() : 
                base(null) {
        }
        
        public DEBSJABLOON(global::Pelvirel.DbTable decorated) : 
                base(decorated) {
        }
        
        /// <summary>
        /// Forwards the table to the base Set, the same as in the other four classes.
        /// </summary>
        public void SetDecorated(global::Pelvirel.DbTable decorated) {
            this.Set(decorated);
        }
        
        /// <summary>
        /// Key column used by SetOrderFast_DEBNR and Seek_DEBNR below. Its three name strings must
        /// stay equal.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("DEBNR", typeof(string))]
        public string DEBNR {
            get {
                return this.FieldGetC("DEBNR");
            }
            set {
                this.FieldPut("DEBNR", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("SJABLOON", typeof(string))]
        public string SJABLOON {
            get {
                return this.FieldGetC("SJABLOON");
            }
            set {
                this.FieldPut("SJABLOON", value);
            }
        }
        
        /// <summary>
        /// UNIEK and UNIEKEX are separate bool columns. Setting one leaves the other as the table
        /// holds it.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("UNIEK", typeof(bool))]
        public bool UNIEK {
            get {
                return this.FieldGetL("UNIEK");
            }
            set {
                this.FieldPut("UNIEK", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("FILTER", typeof(string))]
        public string FILTER {
            get {
                return this.FieldGetC("FILTER");
            }
            set {
                this.FieldPut("FILTER", value);
            }
        }
        
        /// <summary>
        /// BEGINRIJ and LEGEREGELS are int columns read through FieldGetI. This class applies no
        /// minimum or maximum to them.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("BEGINRIJ", typeof(int))]
        public int BEGINRIJ {
            get {
                return this.FieldGetI("BEGINRIJ");
            }
            set {
                this.FieldPut("BEGINRIJ", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("LEGEREGELS", typeof(int))]
        public int LEGEREGELS {
            get {
                return this.FieldGetI("LEGEREGELS");
            }
            set {
                this.FieldPut("LEGEREGELS", value);
            }
        }
        
        /// <summary>
        /// Text column read through FieldGetC. This class does not relate it to DEBNR.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("HOOFDDEB", typeof(string))]
        public string HOOFDDEB {
            get {
                return this.FieldGetC("HOOFDDEB");
            }
            set {
                this.FieldPut("HOOFDDEB", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("UNIEKEX", typeof(bool))]
        public bool UNIEKEX {
            get {
                return this.FieldGetL("UNIEKEX");
            }
            set {
                this.FieldPut("UNIEKEX", value);
            }
        }
        
        /// <summary>
        /// An int with no named values defined in this class, so callers work with the raw numbers.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("BestelPartijZoekType", typeof(int))]
        public int BestelPartijZoekType {
            get {
                return this.FieldGetI("BestelPartijZoekType");
            }
            set {
                this.FieldPut("BestelPartijZoekType", value);
            }
        }

        /// <summary>
        /// Hands back SetOrderFast's result, the same as DEBSHOP's method of this name.
        /// </summary>
        public bool SetOrderFast_DEBNR() {
            return this.SetOrderFast("DEBNR");
        }
        
        /// <summary>
        /// Same two-step sequence as in DEBSHOP: the order is set, then the one-pair array
        /// {"debnr", debnr} is passed to SeekIgnoreNullValues.
        /// </summary>
        public bool Seek_DEBNR(global::Pelvirel.Data.Common.SeekString debnr) {
            this.SetOrderFast("DEBNR");
            return this.SeekIgnoreNullValues(new object[] {
                        "debnr",
                        debnr});
        }
    }

    /// <summary>
    /// A three-column table of two text keys and one text value, wrapped the same way as the
    /// classes above.
    /// </summary>
    [global::Pelvirel.Data.Common.DecoratedDbTableAttribute(typeof(global::Pelvirel.DbTable))]
    public class DEBSORT : global::Pelvirel.Data.Common.DecoratedDbTable, global::Pelvirel.Data.Common.IStronglyTypedDbTable {
        /// <summary>
        /// Parameterless form that passes null to the base. A table is supplied later through
        /// SetDecorated.
        /// </summary>
        public DEBSORT() : 
                base(null) {
        }
        
        public DEBSORT(global::Pelvirel.DbTable decorated) : 
                base(decorated) {
        }
        
        /// <summary>
        /// Forwards to the base Set, as the other classes do.
        /// </summary>
        public void SetDecorated(global::Pelvirel.DbTable decorated) {
            this.Set(decorated);
        }
        
        /// <summary>
        /// First part of the two-part seek in Seek_DEBNR. The name string must match "DEBNR"
        /// exactly.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("DEBNR", typeof(string))]
        public string DEBNR {
            get {
                return this.FieldGetC("DEBNR");
            }
            set {
                this.FieldPut("DEBNR", value);
            }
        }
        
        /// <summary>
        /// Second seek part, passed under the lowercase name "afdeling" in Seek_DEBNR.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("AFDELING", typeof(string))]
        public string AFDELING {
            get {
                return this.FieldGetC("AFDELING");
            }
            set {
                this.FieldPut("AFDELING", value);
            }
        }
        
        /// <summary>
        /// Plain text read through FieldGetC. It takes no part in any seek here.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("ORDSORT", typeof(string))]
        public string ORDSORT {
            get {
                return this.FieldGetC("ORDSORT");
            }
            set {
                this.FieldPut("ORDSORT", value);
            }
        }

        /// <summary>
        /// Returns the bool from SetOrderFast for the "DEBNR" order.
        /// </summary>
        public bool SetOrderFast_DEBNR() {
            return this.SetOrderFast("DEBNR");
        }
        
        /// <summary>
        /// afdeling is optional and defaults to null. Seek_DEBNR(d) still sends four elements,
        /// {"debnr", d, "afdeling", null}. Seek_DEBNR(d, a) sends {"debnr", d, "afdeling", a}.
        /// </summary>
        public bool Seek_DEBNR(global::Pelvirel.Data.Common.SeekString debnr, global::Pelvirel.Data.Common.SeekString? afdeling = null) {
            this.SetOrderFast("DEBNR");
            // The pair order in the array follows the parameter order, debnr before afdeling.
            // Omitting afdeling keeps its name in the array with a null value rather than dropping
            // the pair.
            return this.SeekIgnoreNullValues(new object[] {
                        "debnr",
                        debnr,
                        "afdeling",
                        afdeling});
        }
    }
    
    /// <summary>
    /// A contact table keyed two ways, by TELNR and by DEBNR. It has a separate order method and
    /// seek method for each.
    /// </summary>
    [global::Pelvirel.Data.Common.DecoratedDbTableAttribute(typeof(global::Pelvirel.DbTable))]
    public class DEBTEL : global::Pelvirel.Data.Common.DecoratedDbTable, global::Pelvirel.Data.Common.IStronglyTypedDbTable {
        public DEBTEL() : 
                base(null) {
        }
        
        public DEBTEL(global::Pelvirel.DbTable decorated) : 
                base(decorated) {
        }
        
        public void SetDecorated(global::Pelvirel.DbTable decorated) {
            this.Set(decorated);
        }
        
        /// <summary>
        /// Key for the DEBNR order and seek at the end of this class.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("DEBNR", typeof(string))]
        public string DEBNR {
            get {
                return this.FieldGetC("DEBNR");
            }
            set {
                this.FieldPut("DEBNR", value);
            }
        }
        
        /// <summary>
        /// Key for the TELNR order. It is read through FieldGetC like the other text columns here.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("TELNR", typeof(string))]
        public string TELNR {
            get {
                return this.FieldGetC("TELNR");
            }
            set {
                this.FieldPut("TELNR", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("CONTPERS", typeof(string))]
        public string CONTPERS {
            get {
                return this.FieldGetC("CONTPERS");
            }
            set {
                this.FieldPut("CONTPERS", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("CONTEMAIL", typeof(string))]
        public string CONTEMAIL {
            get {
                return this.FieldGetC("CONTEMAIL");
            }
            set {
                this.FieldPut("CONTEMAIL", value);
            }
        }
        
        /// <summary>
        /// The only bool column in this class, read through FieldGetL.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("VASTECONT", typeof(bool))]
        public bool VASTECONT {
            get {
                return this.FieldGetL("VASTECONT");
            }
            set {
                this.FieldPut("VASTECONT", value);
            }
        }
        
        /// <summary>
        /// Achternaam, Voornaam and Tussenvoegsel are separate text columns. This class never
        /// combines them into one name string.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("Achternaam", typeof(string))]
        public string Achternaam {
            get {
                return this.FieldGetC("Achternaam");
            }
            set {
                this.FieldPut("Achternaam", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("Voornaam", typeof(string))]
        public string Voornaam {
            get {
                return this.FieldGetC("Voornaam");
            }
            set {
                this.FieldPut("Voornaam", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("Tussenvoegsel", typeof(string))]
        public string Tussenvoegsel {
            get {
                return this.FieldGetC("Tussenvoegsel");
            }
            set {
                this.FieldPut("Tussenvoegsel", value);
            }
        }
        
        /// <summary>
        /// Text column. The property does no checking of its format.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("TaalCode", typeof(string))]
        public string TaalCode {
            get {
                return this.FieldGetC("TaalCode");
            }
            set {
                this.FieldPut("TaalCode", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("Functie", typeof(string))]
        public string Functie {
            get {
                return this.FieldGetC("Functie");
            }
            set {
                this.FieldPut("Functie", value);
            }
        }
        
        /// <summary>
        /// Chooses the TELNR order and returns SetOrderFast's bool.
        /// </summary>
        public bool SetOrderFast_TELNR() {
            return this.SetOrderFast("TELNR");
        }
        
        /// <summary>
        /// Chooses the DEBNR order and returns SetOrderFast's bool.
        /// </summary>
        public bool SetOrderFast_DEBNR() {
            return this.SetOrderFast("DEBNR");
        }
        
        /// <summary>
        /// Sets the TELNR order before seeking, so calling it right after Seek_DEBNR doesn't leave
        /// the DEBNR order in charge. The array is {"telnr", telnr}.
        /// </summary>
        public bool Seek_TELNR(global::Pelvirel.Data.Common.SeekString telnr) {
            this.SetOrderFast("TELNR");
            return this.SeekIgnoreNullValues(new object[] {
                        "telnr",
                        telnr});
        }
        
        /// <summary>
        /// Mirrors Seek_TELNR with the DEBNR order and the one-pair array {"debnr", debnr}.
        /// </summary>
        public bool Seek_DEBNR(global::Pelvirel.Data.Common.SeekString debnr) {
            this.SetOrderFast("DEBNR");
            return this.SeekIgnoreNullValues(new object[] {
                        "debnr",
                        debnr});
        }
    }

    /// <summary>
    /// A table with one int and three text columns. Its order is named "Scope", and it is searched
    /// by scope with optional debnr and themename parts.
    /// </summary>
    [global::Pelvirel.Data.Common.DecoratedDbTableAttribute(typeof(global::Pelvirel.DbTable))]
    public class DebtorPreference : global::Pelvirel.Data.Common.DecoratedDbTable, global::Pelvirel.Data.Common.IStronglyTypedDbTable {
        /// <summary>
        /// Passes null to the base, like the other parameterless constructors. Use SetDecorated to
        /// attach a table.
        /// </summary>
        public DebtorPreference() : 
                base(null) {
        }
        
        public DebtorPreference(global::Pelvirel.DbTable decorated) : 
                base(decorated) {
        }
        
        public void SetDecorated(global::Pelvirel.DbTable decorated) {
            this.Set(decorated);
        }
        
        /// <summary>
        /// The only int column here. It is also the leading part of Seek_Scope, where it is always
        /// present because it is not nullable.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("SCOPE", typeof(int))]
        public int SCOPE {
            get {
                return this.FieldGetI("SCOPE");
            }
            set {
                this.FieldPut("SCOPE", value);
            }
        }
        
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("DEBNR", typeof(string))]
        public string DEBNR {
            get {
                return this.FieldGetC("DEBNR");
            }
            set {
                this.FieldPut("DEBNR", value);
            }
        }
        
        /// <summary>
        /// Third seek part, passed as "themename" in Seek_Scope.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("THEMENAME", typeof(string))]
        public string THEMENAME {
            get {
                return this.FieldGetC("THEMENAME");
            }
            set {
                this.FieldPut("THEMENAME", value);
            }
        }
        
        /// <summary>
        /// Read through FieldGetC, not FieldGetMemo, even though it is a text field that may hold
        /// longer content.
        /// </summary>
        [global::Pelvirel.Data.Common.DecoratedFieldAttribute("PREFERENCES", typeof(string))]
        public string PREFERENCES {
            get {
                return this.FieldGetC("PREFERENCES");
            }
            set {
                this.FieldPut("PREFERENCES", value);
            }
        }
        
        /// <summary>
        /// Sets the order named "Scope" and returns SetOrderFast's bool.
        /// </summary>
        public bool SetOrderFast_Scope() {
            return this.SetOrderFast("Scope");
        }
        
        /// <summary>
        /// Seek_Scope(2) builds {"scope", 2, "debnr", null, "themename", null}. With named
        /// arguments, Seek_Scope(2, themename: t) still leaves debnr null in the middle pair, so
        /// the array always has six elements.
        /// </summary>
        public bool Seek_Scope(int scope, global::Pelvirel.Data.Common.SeekString? debnr = null, global::Pelvirel.Data.Common.SeekString? themename = null) {
            this.SetOrderFast("Scope");
            // scope is boxed from int into the object array. The pair order is scope, debnr,
            // themename, matching the parameter list.
            return this.SeekIgnoreNullValues(new object[] {
                        "scope",
                        scope,
                        "debnr",
                        debnr,
                        "themename",
                        themename});
        }
    }
}
#pragma warning restore CS0108
