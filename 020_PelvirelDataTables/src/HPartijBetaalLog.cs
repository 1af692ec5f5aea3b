/*
 * Maps the columns of one table onto typed properties of a decorated DbTable, using each property
 * name as its column name through nameof. The only tag is VPARTIJNR. Seek_VPARTIJNR switches to
 * that tag with SetOrderFast and then returns the result of SeekIgnoreNullValues for the given
 * number.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class HPartijBetaalLog : DecoratedDbTable, IStronglyTypedDbTable
    {
        #region constructors
        /// <summary>
        /// for <see cref="TableFactoryStronglyTyped.RegisterDbTableType{T}(TableAliasType)"/> to be able to create instances of this class. Do not use directly.
        /// </summary>
        public HPartijBetaalLog() : base(null) { }

        /// <summary>
        /// normal public constructor
        /// </summary>
        /// <param name="decorated"></param>
        public HPartijBetaalLog(DbTable decorated) : base(decorated) { }

        /// <inheritdoc />
        public void SetDecorated(DbTable decorated) { base.Set(decorated); }
        #endregion

        #region columns

        public long VPARTIJNR
        {
            get { return FieldGetLI(nameof(VPARTIJNR)); }
            // The long is cast to double, so FieldPut receives, for example, 1200 as 1200.0.
            set { FieldPut(nameof(VPARTIJNR), (double)value); }
        }

        public string BetaalUser
        {
            get { return FieldGetC(nameof(BetaalUser)); }
            set { FieldPut(nameof(BetaalUser), value); }
        }

        public System.DateTime BetaalDatum
        {
            get { return FieldGetTS(nameof(BetaalDatum)); }
            set { FieldPut(nameof(BetaalDatum), value); }
        }

        /// <summary>
        /// Boolean column read with FieldGetL and written with the bool overload of FieldPut.
        /// </summary>
        public bool AfboekenOngedaanGemaakt
        {
            get { return FieldGetL(nameof(AfboekenOngedaanGemaakt)); }
            set { FieldPut(nameof(AfboekenOngedaanGemaakt), value); }
        }

        #endregion columns

        #region tags

        /// <inheritdoc cref="IStronglyTypedDbTable" />
        public bool SetOrderFast_VPARTIJNR() { return SetOrderFast(nameof(VPARTIJNR)); }
        

        /// <inheritdoc cref="IStronglyTypedDbTable" />
        public bool Seek_VPARTIJNR(long vpartijnr) { SetOrderFast(nameof(VPARTIJNR)); return SeekIgnoreNullValues(nameof(vpartijnr), vpartijnr); }
        
        #endregion tags
    }
}
