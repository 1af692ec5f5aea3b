/*
 * Gives typed access over a decorated DbTable to a wide table, most of whose columns are character
 * columns, alongside int, short, long, bool, double and date columns. Each property reads with the
 * getter that matches its C# type and writes with the matching FieldPut overload, using nameof, so
 * property and column names must match. Two tags, CODE and ZOEKKEY, can be selected through
 * SetOrderFast_ methods. Seek_CODE takes an int and Seek_ZOEKKEY takes a SeekString; each selects
 * its tag before returning the result of SeekIgnoreNullValues.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class HUB : DecoratedDbTable, IStronglyTypedDbTable
    {
        #region constructors
        /// <summary>
        /// for <see cref="TableFactoryStronglyTyped.RegisterDbTableType{T}(TableAliasType)"/> to be able to create instances of this class. Do not use directly.
        /// </summary>
        public HUB() : base(null) { }

        /// <summary>
        /// normal public constructor
        /// </summary>
        /// <param name="decorated"></param>
        public HUB(DbTable decorated) : base(decorated) { }

        /// <inheritdoc />
        public void SetDecorated(DbTable decorated) { base.Set(decorated); }
        #endregion

        #region columns

        /// <summary>
        /// CODE is an int column read with FieldGetI and is the key for Seek_CODE, which passes its
        /// argument unchanged.
        /// </summary>
        public int CODE
        {
            get { return FieldGetI(nameof(CODE)); }
            set { FieldPut(nameof(CODE), value); }
        }

        public string TEXT
        {
            get { return FieldGetC(nameof(TEXT)); }
            set { FieldPut(nameof(TEXT), value); }
        }

        public string TRANSPTR
        {
            get { return FieldGetC(nameof(TRANSPTR)); }
            set { FieldPut(nameof(TRANSPTR), value); }
        }

        /// <summary>
        /// DOOSDATE and KarDate are read with FieldGetD rather than FieldGetTS; their setters pass
        /// a DateTime to FieldPut just as the timestamp columns do.
        /// </summary>
        public System.DateTime DOOSDATE
        {
            get { return FieldGetD(nameof(DOOSDATE)); }
            set { FieldPut(nameof(DOOSDATE), value); }
        }

        /// <summary>
        /// DOOSNR is a short; the setter widens it to int before FieldPut, which keeps every value
        /// exact, for example 12 stays 12.
        /// </summary>
        public short DOOSNR
        {
            get { return FieldGetSI(nameof(DOOSNR)); }
            set { FieldPut(nameof(DOOSNR), (int)value); }
        }

        /// <summary>
        /// ZOEKKEY is the key of its own tag and is searched through a SeekString argument rather
        /// than a plain string.
        /// </summary>
        public string ZOEKKEY
        {
            get { return FieldGetC(nameof(ZOEKKEY)); }
            set { FieldPut(nameof(ZOEKKEY), value); }
        }

        public string HUBADRES
        {
            get { return FieldGetC(nameof(HUBADRES)); }
            set { FieldPut(nameof(HUBADRES), value); }
        }

        public string HUBPC
        {
            get { return FieldGetC(nameof(HUBPC)); }
            set { FieldPut(nameof(HUBPC), value); }
        }

        public string HUBPLAATS
        {
            get { return FieldGetC(nameof(HUBPLAATS)); }
            set { FieldPut(nameof(HUBPLAATS), value); }
        }

        public string HUBLANDCOD
        {
            get { return FieldGetC(nameof(HUBLANDCOD)); }
            set { FieldPut(nameof(HUBLANDCOD), value); }
        }

        public string AVELHUBCOD
        {
            get { return FieldGetC(nameof(AVELHUBCOD)); }
            set { FieldPut(nameof(AVELHUBCOD), value); }
        }

        public string FUSTDEBNR
        {
            get { return FieldGetC(nameof(FUSTDEBNR)); }
            set { FieldPut(nameof(FUSTDEBNR), value); }
        }

        /// <summary>
        /// TOTDATUM is typed bool, so it is read with FieldGetL and written with the bool FieldPut
        /// overload, not with the date getters.
        /// </summary>
        public bool TOTDATUM
        {
            get { return FieldGetL(nameof(TOTDATUM)); }
            set { FieldPut(nameof(TOTDATUM), value); }
        }

        public double KOSTEN
        {
            get { return FieldGetF(nameof(KOSTEN)); }
            set { FieldPut(nameof(KOSTEN), value); }
        }

        public int AANSTAFKEY
        {
            get { return FieldGetI(nameof(AANSTAFKEY)); }
            set { FieldPut(nameof(AANSTAFKEY), value); }
        }

        public string MAILLAY
        {
            get { return FieldGetC(nameof(MAILLAY)); }
            set { FieldPut(nameof(MAILLAY), value); }
        }

        public string FUSTORDNR
        {
            get { return FieldGetC(nameof(FUSTORDNR)); }
            set { FieldPut(nameof(FUSTORDNR), value); }
        }

        /// <summary>
        /// TRANSPID is an int, and HUBDAG declares a TRANSPID column of the same type, read the
        /// same way.
        /// </summary>
        public int TRANSPID
        {
            get { return FieldGetI(nameof(TRANSPID)); }
            set { FieldPut(nameof(TRANSPID), value); }
        }

        public int FORDNRVAR
        {
            get { return FieldGetI(nameof(FORDNRVAR)); }
            set { FieldPut(nameof(FORDNRVAR), value); }
        }

        public bool DC
        {
            get { return FieldGetL(nameof(DC)); }
            set { FieldPut(nameof(DC), value); }
        }

        public string DCDEB
        {
            get { return FieldGetC(nameof(DCDEB)); }
            set { FieldPut(nameof(DCDEB), value); }
        }

        public string RouteIndicatie
        {
            get { return FieldGetC(nameof(RouteIndicatie)); }
            set { FieldPut(nameof(RouteIndicatie), value); }
        }

        public string HUBLOCGLN
        {
            get { return FieldGetC(nameof(HUBLOCGLN)); }
            set { FieldPut(nameof(HUBLOCGLN), value); }
        }

        /// <summary>
        /// Because nameof yields the name exactly as written, mixed-case columns such as
        /// LadingDragerVerdDeb and RouteIndicatie are looked up with that exact spelling and
        /// casing.
        /// </summary>
        public string LadingDragerVerdDeb
        {
            get { return FieldGetC(nameof(LadingDragerVerdDeb)); }
            set { FieldPut(nameof(LadingDragerVerdDeb), value); }
        }

        public System.DateTime KarDate
        {
            get { return FieldGetD(nameof(KarDate)); }
            set { FieldPut(nameof(KarDate), value); }
        }

        /// <summary>
        /// KarNr is a short; the setter widens it to int before FieldPut.
        /// </summary>
        public short KarNr
        {
            get { return FieldGetSI(nameof(KarNr)); }
            set { FieldPut(nameof(KarNr), (int)value); }
        }

        public bool KlantKlaarMelden
        {
            get { return FieldGetL(nameof(KlantKlaarMelden)); }
            set { FieldPut(nameof(KlantKlaarMelden), value); }
        }

        public bool InActief
        {
            get { return FieldGetL(nameof(InActief)); }
            set { FieldPut(nameof(InActief), value); }
        }

        /// <summary>
        /// GroepID is a long; the setter casts it to double, so 5000 is passed as 5000.0.
        /// </summary>
        public long GroepID
        {
            get { return FieldGetLI(nameof(GroepID)); }
            set { FieldPut(nameof(GroepID), (double)value); }
        }

        public string HUBZONE
        {
            get { return FieldGetC(nameof(HUBZONE)); }
            set { FieldPut(nameof(HUBZONE), value); }
        }

        #endregion columns

        #region tags

        /// <inheritdoc cref="IStronglyTypedDbTable" />
        public bool SetOrderFast_CODE() { return SetOrderFast(nameof(CODE)); }
        /// <inheritdoc cref="IStronglyTypedDbTable" />
        public bool SetOrderFast_ZOEKKEY() { return SetOrderFast(nameof(ZOEKKEY)); }

        /// <inheritdoc cref="IStronglyTypedDbTable" />
        public bool Seek_CODE(int code) { SetOrderFast(nameof(CODE)); return SeekIgnoreNullValues(nameof(code), code); }
        /// <inheritdoc cref="IStronglyTypedDbTable" />
        public bool Seek_ZOEKKEY(SeekString zoekkey) { SetOrderFast(nameof(ZOEKKEY)); return SeekIgnoreNullValues(nameof(zoekkey), zoekkey); }
        
        #endregion tags
    }
}
