using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Typed wrapper over the KWEKER table. Every property reads or writes the current record of
    /// the attached DbTable by field name, so a seek or move must position the record before any
    /// property is read or written.
    /// </summary>
    public class KWEKER : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Unbound consructor, call SetDecorated() to attach the underlying Pelvirel.DbTable
        /// </summary>
        public KWEKER() : base(null) { }

        /// <summary>
        /// Binds the wrapper to an already open table. Field access and seeks go through this
        /// decorated instance.
        /// </summary>
        public KWEKER(Pelvirel.DbTable decorated) : base(decorated) { }

        /// <summary>
        /// Attaches the table after the parameterless constructor. Until this is called there is no
        /// underlying table to read from or seek on.
        /// </summary>
        public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

        /// <summary>
        /// Value of field KWEKCOD, type String, index unknown
        /// </summary>
        public string KWEKCOD { get { return FieldGetC("KWEKCOD"); } set { FieldPut("KWEKCOD", value); } }
        /// <summary>
        /// Value of field KWEKTXT, type String, index unknown
        /// </summary>
        public string KWEKTXT { get { return FieldGetC("KWEKTXT"); } set { FieldPut("KWEKTXT", value); } }
        /// <summary>
        /// Value of field VEILCOD, type String, index unknown
        /// </summary>
        public string VEILCOD { get { return FieldGetC("VEILCOD"); } set { FieldPut("VEILCOD", value); } }
        /// <summary>
        /// Value of field EANCODE, type String, index unknown
        /// </summary>
        public string EANCODE { get { return FieldGetC("EANCODE"); } set { FieldPut("EANCODE", value); } }
        /// <summary>
        /// Value of field TELNR, type String, index unknown
        /// </summary>
        public string TELNR { get { return FieldGetC("TELNR"); } set { FieldPut("TELNR", value); } }
        /// <summary>
        /// Value of field VARBNR, type String, index unknown
        /// </summary>
        public string VARBNR { get { return FieldGetC("VARBNR"); } set { FieldPut("VARBNR", value); } }
        /// <summary>
        /// Value of field IBLOCK, type Boolean, index unknown
        /// </summary>
        public bool IBLOCK { get { return FieldGetL("IBLOCK"); } set { FieldPut("IBLOCK", value); } }
        /// <summary>
        /// Value of field DEBNR, type String, index unknown
        /// </summary>
        public string DEBNR { get { return FieldGetC("DEBNR"); } set { FieldPut("DEBNR", value); } }
        /// <summary>
        /// Value of field ADRES, type String, index unknown
        /// </summary>
        public string ADRES { get { return FieldGetC("ADRES"); } set { FieldPut("ADRES", value); } }
        /// <summary>
        /// Value of field POSTCODE, type String, index unknown
        /// </summary>
        public string POSTCODE { get { return FieldGetC("POSTCODE"); } set { FieldPut("POSTCODE", value); } }
        /// <summary>
        /// Value of field PLAATS, type String, index unknown
        /// </summary>
        public string PLAATS { get { return FieldGetC("PLAATS"); } set { FieldPut("PLAATS", value); } }
        /// <summary>
        /// Value of field LANDCODE, type String, index unknown
        /// </summary>
        public string LANDCODE { get { return FieldGetC("LANDCODE"); } set { FieldPut("LANDCODE", value); } }
        /// <summary>
        /// Value of field WSOPSLAG, type Double, index unknown
        /// </summary>
        public double WSOPSLAG { get { return FieldGetF("WSOPSLAG"); } set { FieldPut("WSOPSLAG", value); } }
        /// <summary>
        /// Value of field EMAIL, type String, index unknown
        /// </summary>
        public string EMAIL { get { return FieldGetC("EMAIL"); } set { FieldPut("EMAIL", value); } }
        /// <summary>
        /// Value of field PARTIJMARK, type Int32, index unknown
        /// </summary>
        public int PARTIJMARK { get { return FieldGetI("PARTIJMARK"); } set { FieldPut("PARTIJMARK", value); } }
        /// <summary>
        /// Value of field PPASPOORT, type Int32, index unknown
        /// </summary>
        public int PPASPOORT { get { return FieldGetI("PPASPOORT"); } set { FieldPut("PPASPOORT", value); } }
        /// <summary>
        /// Value of field ETDELTIME, type TimeSpan, index unknown
        /// </summary>
        public TimeSpan ETDELTIME { get { return FieldGetT("ETDELTIME"); } set { FieldPut("ETDELTIME", value); } }
        /// <summary>
        /// Value of field WSHIDENAAM, type Boolean, index unknown
        /// </summary>
        public bool WSHIDENAAM { get { return FieldGetL("WSHIDENAAM"); } set { FieldPut("WSHIDENAAM", value); } }
        /// <summary>
        /// Value of field KFOTODAGEN, type Int32, index unknown
        /// </summary>
        public int KFOTODAGEN { get { return FieldGetI("KFOTODAGEN"); } set { FieldPut("KFOTODAGEN", value); } }
        /// <summary>
        /// Value of field NODELMSG, type Boolean, index unknown
        /// </summary>
        public bool NODELMSG { get { return FieldGetL("NODELMSG"); } set { FieldPut("NODELMSG", value); } }
        /// <summary>
        /// Value of field MPS, type Int16, index unknown
        /// </summary>
        public short MPS { get { return FieldGetSI("MPS"); } set { FieldPut("MPS", value); } }
        /// <summary>
        /// Value of field MPSNR, type String, index unknown
        /// </summary>
        public string MPSNR { get { return FieldGetC("MPSNR"); } set { FieldPut("MPSNR", value); } }
        /// <summary>
        /// Value of field MPSTYPE, type String, index unknown
        /// </summary>
        public string MPSTYPE { get { return FieldGetC("MPSTYPE"); } set { FieldPut("MPSTYPE", value); } }
        /// <summary>
        /// Value of field MPSCERT, type Boolean, index unknown
        /// </summary>
        public bool MPSCERT { get { return FieldGetL("MPSCERT"); } set { FieldPut("MPSCERT", value); } }
        /// <summary>
        /// Value of field MPSSTART, type Date, index unknown
        /// </summary>
        public DateTime MPSSTART { get { return FieldGetD("MPSSTART"); } set { FieldPut("MPSSTART", value); } }
        /// <summary>
        /// Value of field MPSEIND, type Date, index unknown
        /// </summary>
        public DateTime MPSEIND { get { return FieldGetD("MPSEIND"); } set { FieldPut("MPSEIND", value); } }
        /// <summary>
        /// Value of field MPSUSER, type String, index unknown
        /// </summary>
        public string MPSUSER { get { return FieldGetC("MPSUSER"); } set { FieldPut("MPSUSER", value); } }
        /// <summary>
        /// Value of field MPSMOD, type DateTime, index unknown
        /// </summary>
        public DateTime MPSMOD { get { return FieldGetTS("MPSMOD"); } set { FieldPut("MPSMOD", value); } }
        /// <summary>
        /// Value of field MPS2NR, type String, index unknown
        /// </summary>
        public string MPS2NR { get { return FieldGetC("MPS2NR"); } set { FieldPut("MPS2NR", value); } }
        /// <summary>
        /// Value of field MPS2TYPE, type String, index unknown
        /// </summary>
        public string MPS2TYPE { get { return FieldGetC("MPS2TYPE"); } set { FieldPut("MPS2TYPE", value); } }
        /// <summary>
        /// Value of field MPS2CERT, type Boolean, index unknown
        /// </summary>
        public bool MPS2CERT { get { return FieldGetL("MPS2CERT"); } set { FieldPut("MPS2CERT", value); } }
        /// <summary>
        /// Value of field MPS2START, type Date, index unknown
        /// </summary>
        public DateTime MPS2START { get { return FieldGetD("MPS2START"); } set { FieldPut("MPS2START", value); } }
        /// <summary>
        /// Value of field MPS2EIND, type Date, index unknown
        /// </summary>
        public DateTime MPS2EIND { get { return FieldGetD("MPS2EIND"); } set { FieldPut("MPS2EIND", value); } }
        /// <summary>
        /// Value of field MPS2USER, type String, index unknown
        /// </summary>
        public string MPS2USER { get { return FieldGetC("MPS2USER"); } set { FieldPut("MPS2USER", value); } }
        /// <summary>
        /// Value of field MPS2MOD, type DateTime, index unknown
        /// </summary>
        public DateTime MPS2MOD { get { return FieldGetTS("MPS2MOD"); } set { FieldPut("MPS2MOD", value); } }
        /// <summary>
        /// Value of field FSPLITORD, type String, index unknown
        /// </summary>
        public string FSPLITORD { get { return FieldGetC("FSPLITORD"); } set { FieldPut("FSPLITORD", value); } }
        /// <summary>
        /// Value of field PPASPOORTL, type Int64, index unknown
        /// </summary>
        public long PPASPOORTL { get { return FieldGetLI("PPASPOORTL"); } set { FieldPut("PPASPOORTL", value); } }
        /// <summary>
        /// Value of field ID, type String, index unknown
        /// </summary>
        public string ID { get { return FieldGetC("ID"); } set { FieldPut("ID", value); } }
        /// <summary>
        /// Value of field WEBSHOP, type Memo, index unknown
        /// </summary>
        public string WEBSHOP { get { return FieldGetMemo("WEBSHOP"); } set { FieldPut("WEBSHOP", value); } }
        /// <summary>
        /// Value of field AfleverOpmerking, type String, index unknown
        /// </summary>
        public string AfleverOpmerking { get { return FieldGetC("AfleverOpmerking"); } set { FieldPut("AfleverOpmerking", value); } }
        /// <summary>
        /// Value of field MaximaleOuderdomKwekerFoto, type Int32, index unknown
        /// </summary>
        public int MaximaleOuderdomKwekerFoto { get { return FieldGetI("MaximaleOuderdomKwekerFoto"); } set { FieldPut("MaximaleOuderdomKwekerFoto", value); } }
        /// <summary>
        /// Value of field VERKOOPNR, type String, index unknown
        /// </summary>
        public string VERKOOPNR { get { return FieldGetC("VERKOOPNR"); } set { FieldPut("VERKOOPNR", value); } }
        /// <summary>
        /// Value of field OvernemenPartijEanNaarBestel, type Boolean, index unknown
        /// </summary>
        public bool OvernemenPartijEanNaarBestel { get { return FieldGetL("OvernemenPartijEanNaarBestel"); } set { FieldPut("OvernemenPartijEanNaarBestel", value); } }
        /// <summary>
        /// Value of field PhytosanitaryNumber, type String, index unknown
        /// </summary>
        public string PhytosanitaryNumber { get { return FieldGetC("PhytosanitaryNumber"); } set { FieldPut("PhytosanitaryNumber", value); } }
        /// <summary>
        /// Value of field HideGrowerInfoInPrint, type Boolean, index unknown
        /// </summary>
        public bool HideGrowerInfoInPrint { get { return FieldGetL("HideGrowerInfoInPrint"); } set { FieldPut("HideGrowerInfoInPrint", value); } }
        /// <summary>
        /// Value of field GrowerTraceabilityCode, type String, index unknown
        /// </summary>
        public string GrowerTraceabilityCode { get { return FieldGetC("GrowerTraceabilityCode"); } set { FieldPut("GrowerTraceabilityCode", value); } }
        /// <summary>
        /// Value of field Afspraken, type String, index unknown
        /// </summary>
        public string Afspraken { get { return FieldGetC("Afspraken"); } set { FieldPut("Afspraken", value); } }
        /// <summary>
        /// Value of field AutomaticCtrlBAllowed, type Boolean, index unknown
        /// </summary>
        public bool AutomaticCtrlBAllowed { get { return FieldGetL("AutomaticCtrlBAllowed"); } set { FieldPut("AutomaticCtrlBAllowed", value); } }
        /// <summary>
        /// Value of field AutomaticCtrlBMinimumPackages, type Int32, index unknown
        /// </summary>
        public int AutomaticCtrlBMinimumPackages { get { return FieldGetI("AutomaticCtrlBMinimumPackages"); } set { FieldPut("AutomaticCtrlBMinimumPackages", value); } }
        /// <summary>
        /// Value of field AutomaticCtrlBNextDeliveryDayFromTime, type TimeSpan, index unknown
        /// </summary>
        public TimeSpan AutomaticCtrlBNextDeliveryDayFromTime { get { return FieldGetT("AutomaticCtrlBNextDeliveryDayFromTime"); } set { FieldPut("AutomaticCtrlBNextDeliveryDayFromTime", value); } }
        /// <summary>
        /// Value of field AutomaticCtrlBDeliveryDaysAhead, type Int32, index unknown
        /// </summary>
        public int AutomaticCtrlBDeliveryDaysAhead { get { return FieldGetI("AutomaticCtrlBDeliveryDaysAhead"); } set { FieldPut("AutomaticCtrlBDeliveryDaysAhead", value); } }

        /// <summary>
        /// Each SetOrderFast_ method only switches the active index and returns its result. After a
        /// switch, navigation and seeks follow that index order.
        /// </summary>
        public bool SetOrderFast__version() => SetOrderFast("_version");
        public bool SetOrderFast_KWEKCOD() => SetOrderFast("KWEKCOD");
        public bool SetOrderFast_EANCODE() => SetOrderFast("EANCODE");
        public bool SetOrderFast_KWEKCOD2() => SetOrderFast("KWEKCOD2");
        public bool SetOrderFast_ID() => SetOrderFast("ID");
        public bool SetOrderFast_VERKOOPNR() => SetOrderFast("VERKOOPNR");

        /// <summary>
        /// Seeks on the _version index. Like every Seek_ here, it changes the active order as a
        /// side effect, so code that depends on the previous order must restore it afterwards.
        /// </summary>
        public bool Seek__version(long _version)
        {
            // The active order is set before seeking because the key values must line up with the
            // segments of that index. The boolean result of SetOrderFast is not checked.
            SetOrderFast("_version");
            return SeekIgnoreNullValues("_version", _version);
        }

        /// <summary>
        /// Seeks on the KWEKCOD index by auction code first, then grower code. Leaving kwekcod null
        /// seeks on the auction code alone, because null key parts are ignored.
        /// </summary>
        public bool Seek_KWEKCOD(SeekString veilcod, SeekString? kwekcod = null)
        {
            SetOrderFast("KWEKCOD");
            // The key names are passed in index order, veilcod before kwekcod. Swapping them would
            // compare values against the wrong index segment.
            return SeekIgnoreNullValues("veilcod", veilcod, "kwekcod", kwekcod);
        }

        public bool Seek_EANCODE(SeekString eancode)
        {
            SetOrderFast("EANCODE");
            return SeekIgnoreNullValues("eancode", eancode);
        }

        /// <summary>
        /// KWEKCOD2 is a separate index keyed on the grower code only. It allows a lookup without
        /// the auction code, unlike Seek_KWEKCOD.
        /// </summary>
        public bool Seek_KWEKCOD2(SeekString kwekcod)
        {
            SetOrderFast("KWEKCOD2");
            return SeekIgnoreNullValues("kwekcod", kwekcod);
        }

        public bool Seek_ID(SeekString id)
        {
            SetOrderFast("ID");
            return SeekIgnoreNullValues("id", id);
        }

        /// <summary>
        /// Seeks on the VERKOOPNR index. The return value reports whether the seek succeeded, and
        /// the current record should only be trusted when it is true.
        /// </summary>
        public bool Seek_VERKOOPNR(SeekString verkoopnr)
        {
            SetOrderFast("VERKOOPNR");
            return SeekIgnoreNullValues("verkoopnr", verkoopnr);
        }

    }
}
