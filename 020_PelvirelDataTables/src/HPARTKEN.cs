/*
 * Exposes the columns of one table as typed properties over a decorated DbTable and offers a
 * single tag, VPARTIJNR, for ordering and seeking. Seek_VPARTIJNR selects that tag, then passes
 * vpartijnr and an optional partkencod to SeekIgnoreNullValues, in that order. When the caller
 * leaves partkencod out, null goes in its place. Property names also serve as column names through
 * nameof.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class HPARTKEN : DecoratedDbTable, IStronglyTypedDbTable
    {
        #region constructors
        /// <summary>
        /// for <see cref="TableFactoryStronglyTyped.RegisterDbTableType{T}(TableAliasType)"/> to be able to create instances of this class. Do not use directly.
        /// </summary>
        public HPARTKEN() : base(null) { }

        /// <summary>
        /// normal public constructor
        /// </summary>
        /// <param name="decorated"></param>
        public HPARTKEN(DbTable decorated) : base(decorated) { }

        /// <inheritdoc />
        public void SetDecorated(DbTable decorated) { base.Set(decorated); }
        #endregion

        #region columns

        public long VPARTIJNR
        {
            get { return FieldGetLI(nameof(VPARTIJNR)); }
            set { FieldPut(nameof(VPARTIJNR), (double)value); }
        }

        /// <summary>
        /// Short column read with FieldGetSI; the setter widens it to int before FieldPut, which
        /// keeps every short value exact. Seek_VPARTIJNR takes this column's value as its second
        /// argument, typed short?.
        /// </summary>
        public short PARTKENCOD
        {
            get { return FieldGetSI(nameof(PARTKENCOD)); }
            set { FieldPut(nameof(PARTKENCOD), (int)value); }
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

        #endregion columns

        #region tags

        /// <inheritdoc cref="IStronglyTypedDbTable" />
        public bool SetOrderFast_VPARTIJNR() { return SetOrderFast(nameof(VPARTIJNR)); }

        /// <inheritdoc cref="IStronglyTypedDbTable" />
        public bool Seek_VPARTIJNR(long vpartijnr, short? partkencod = null) { SetOrderFast(nameof(VPARTIJNR)); return SeekIgnoreNullValues(nameof(vpartijnr), vpartijnr, nameof(partkencod), partkencod); }
        
        #endregion tags
    }
}
