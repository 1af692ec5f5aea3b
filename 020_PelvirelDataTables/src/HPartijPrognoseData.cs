/*
 * Exposes the columns of one table as typed properties over a decorated DbTable, reading each
 * through a getter that matches its C# type and writing through FieldPut under the property's own
 * name. The VPARTIJNR tag is the only one. SetOrderFast_VPARTIJNR selects it, and Seek_VPARTIJNR
 * selects it as well before returning the bool from SeekIgnoreNullValues.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class HPartijPrognoseData : DecoratedDbTable, IStronglyTypedDbTable
    {
        #region constructors
        /// <summary>
        /// for <see cref="TableFactoryStronglyTyped.RegisterDbTableType{T}(TableAliasType)"/> to be able to create instances of this class. Do not use directly.
        /// </summary>
        public HPartijPrognoseData() : base(null) { }

        /// <summary>
        /// normal public constructor
        /// </summary>
        /// <param name="decorated"></param>
        public HPartijPrognoseData(DbTable decorated) : base(decorated) { }

        /// <inheritdoc />
        public void SetDecorated(DbTable decorated) { base.Set(decorated); }
        #endregion

        #region columns

        public long VPARTIJNR
        {
            get { return FieldGetLI(nameof(VPARTIJNR)); }
            // The long is cast to double for FieldPut; a value of 77 is passed as 77.0.
            set { FieldPut(nameof(VPARTIJNR), (double)value); }
        }

        /// <summary>
        /// The six prediction columns are doubles, read with FieldGetF and written without
        /// conversion; each getter and setter works on its own column alone, and the class does not
        /// check any order among the Low, Mid and High values.
        /// </summary>
        public double PricePredictionLow
        {
            get { return FieldGetF(nameof(PricePredictionLow)); }
            set { FieldPut(nameof(PricePredictionLow), value); }
        }

        public double PricePredictionMid
        {
            get { return FieldGetF(nameof(PricePredictionMid)); }
            set { FieldPut(nameof(PricePredictionMid), value); }
        }

        public double PricePredictionHigh
        {
            get { return FieldGetF(nameof(PricePredictionHigh)); }
            set { FieldPut(nameof(PricePredictionHigh), value); }
        }

        public double SalesPredictionLow
        {
            get { return FieldGetF(nameof(SalesPredictionLow)); }
            set { FieldPut(nameof(SalesPredictionLow), value); }
        }

        public double SalesPredictionMid
        {
            get { return FieldGetF(nameof(SalesPredictionMid)); }
            set { FieldPut(nameof(SalesPredictionMid), value); }
        }

        public double SalesPredictionHigh
        {
            get { return FieldGetF(nameof(SalesPredictionHigh)); }
            set { FieldPut(nameof(SalesPredictionHigh), value); }
        }

        /// <summary>
        /// Timestamp column read with FieldGetTS and written with the DateTime overload of
        /// FieldPut.
        /// </summary>
        public System.DateTime PrognoseDatum
        {
            get { return FieldGetTS(nameof(PrognoseDatum)); }
            set { FieldPut(nameof(PrognoseDatum), value); }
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
