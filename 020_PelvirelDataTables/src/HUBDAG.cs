/*
 * Maps the columns of one table onto typed properties of a decorated DbTable, naming each column
 * through nameof. Its one tag, HUBCODE, is selected by SetOrderFast_HUBCODE. Seek_HUBCODE selects
 * the same tag, then passes hubcode and an optional dagnr to SeekIgnoreNullValues; when dagnr is
 * left out, null is passed in its place.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class HUBDAG : DecoratedDbTable, IStronglyTypedDbTable
    {
        #region constructors
        /// <summary>
        /// for <see cref="TableFactoryStronglyTyped.RegisterDbTableType{T}(TableAliasType)"/> to be able to create instances of this class. Do not use directly.
        /// </summary>
        public HUBDAG() : base(null) { }

        /// <summary>
        /// normal public constructor
        /// </summary>
        /// <param name="decorated"></param>
        public HUBDAG(DbTable decorated) : base(decorated) { }

        /// <inheritdoc />
        public void SetDecorated(DbTable decorated) { base.Set(decorated); }
        #endregion

        #region columns

        /// <summary>
        /// HUBCODE is an int column, the same type as HUB.CODE, and it is the first value that
        /// Seek_HUBCODE passes.
        /// </summary>
        public int HUBCODE
        {
            get { return FieldGetI(nameof(HUBCODE)); }
            set { FieldPut(nameof(HUBCODE), value); }
        }

        /// <summary>
        /// DAGNR is the second, optional value of Seek_HUBCODE, typed int?, and it becomes null
        /// when omitted.
        /// </summary>
        public int DAGNR
        {
            get { return FieldGetI(nameof(DAGNR)); }
            set { FieldPut(nameof(DAGNR), value); }
        }

        public int TRANSPID
        {
            get { return FieldGetI(nameof(TRANSPID)); }
            set { FieldPut(nameof(TRANSPID), value); }
        }

        public string KARLOCATIE
        {
            get { return FieldGetC(nameof(KARLOCATIE)); }
            set { FieldPut(nameof(KARLOCATIE), value); }
        }

        public string TRANSPTR
        {
            get { return FieldGetC(nameof(TRANSPTR)); }
            set { FieldPut(nameof(TRANSPTR), value); }
        }

        public string FUSTVERDEB
        {
            get { return FieldGetC(nameof(FUSTVERDEB)); }
            set { FieldPut(nameof(FUSTVERDEB), value); }
        }

        public string LadingDragerVerdDeb
        {
            get { return FieldGetC(nameof(LadingDragerVerdDeb)); }
            set { FieldPut(nameof(LadingDragerVerdDeb), value); }
        }

        /// <summary>
        /// VertrekTijd is the only TimeSpan column in these tables; it is read with FieldGetT and
        /// written with the TimeSpan overload of FieldPut.
        /// </summary>
        public System.TimeSpan VertrekTijd
        {
            get { return FieldGetT(nameof(VertrekTijd)); }
            set { FieldPut(nameof(VertrekTijd), value); }
        }

        #endregion columns

        #region tags

        /// <inheritdoc cref="IStronglyTypedDbTable" />
        public bool SetOrderFast_HUBCODE() { return SetOrderFast(nameof(HUBCODE)); }

        /// <inheritdoc cref="IStronglyTypedDbTable" />
        public bool Seek_HUBCODE(int hubcode, int? dagnr = null) { SetOrderFast(nameof(HUBCODE)); return SeekIgnoreNullValues(nameof(hubcode), hubcode, nameof(dagnr), dagnr); }
        
        #endregion tags
    }
}
