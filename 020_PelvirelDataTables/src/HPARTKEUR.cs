/*
 * Maps four columns of one table onto typed properties of a decorated DbTable; each getter and
 * setter names its column through nameof, so property and column names must match. The single tag,
 * VPARTIJNR, is chosen by SetOrderFast_VPARTIJNR. Seek_VPARTIJNR selects that tag and then returns
 * the bool from SeekIgnoreNullValues.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class HPARTKEUR : DecoratedDbTable, IStronglyTypedDbTable
    {
        #region constructors
        /// <summary>
        /// for <see cref="TableFactoryStronglyTyped.RegisterDbTableType{T}(TableAliasType)"/> to be able to create instances of this class. Do not use directly.
        /// </summary>
        public HPARTKEUR() : base(null) { }

        /// <summary>
        /// normal public constructor
        /// </summary>
        /// <param name="decorated"></param>
        public HPARTKEUR(DbTable decorated) : base(decorated) { }

        /// <inheritdoc />
        public void SetDecorated(DbTable decorated) { base.Set(decorated); }
        #endregion

        #region columns

        public long VPARTIJNR
        {
            // The long is cast to double before FieldPut; for example, 250 is passed as 250.0.
            get { return FieldGetLI(nameof(VPARTIJNR)); }
            set { FieldPut(nameof(VPARTIJNR), (double)value); }
        }

        public string USERID
        {
            get { return FieldGetC(nameof(USERID)); }
            set { FieldPut(nameof(USERID), value); }
        }

        public System.DateTime DATUM
        {
            get { return FieldGetTS(nameof(DATUM)); }
            set { FieldPut(nameof(DATUM), value); }
        }

        /// <summary>
        /// MODIFY and DATUM are both DateTime columns read with FieldGetTS and written with the
        /// same FieldPut overload, so they are handled alike in both directions.
        /// </summary>
        public System.DateTime MODIFY
        {
            get { return FieldGetTS(nameof(MODIFY)); }
            set { FieldPut(nameof(MODIFY), value); }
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
