/*
 * Gives typed access to the columns of one table through a decorated DbTable. Each column is read
 * with a getter that matches the property type and written through FieldPut, with the property
 * name as the column name. One tag, VPARTIJNR, orders the table. Seek_VPARTIJNR selects that tag
 * and passes vpartijnr, then the optional prijsveld and volgorde in that order, to
 * SeekIgnoreNullValues; any value the caller leaves out reaches that call as null.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class HPARTPRSLOG : DecoratedDbTable, IStronglyTypedDbTable
    {
        #region constructors
        /// <summary>
        /// for <see cref="TableFactoryStronglyTyped.RegisterDbTableType{T}(TableAliasType)"/> to be able to create instances of this class. Do not use directly.
        /// </summary>
        public HPARTPRSLOG() : base(null) { }

        /// <summary>
        /// normal public constructor
        /// </summary>
        /// <param name="decorated"></param>
        public HPARTPRSLOG(DbTable decorated) : base(decorated) { }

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
        /// Short column whose setter widens the value to int, which is exact for every short.
        /// Seek_VPARTIJNR takes this column's value as its second argument, typed short?.
        /// </summary>
        public short PRIJSVELD
        {
            get { return FieldGetSI(nameof(PRIJSVELD)); }
            set { FieldPut(nameof(PRIJSVELD), (int)value); }
        }

        /// <summary>
        /// STAP is also a short, but it is not one of the values that Seek_VPARTIJNR passes.
        /// </summary>
        public short STAP
        {
            get { return FieldGetSI(nameof(STAP)); }
            set { FieldPut(nameof(STAP), (int)value); }
        }

        /// <summary>
        /// The four amount columns are doubles, read with FieldGetF and written without conversion;
        /// each getter and setter touches only its own column.
        /// </summary>
        public double BASISPRIJS
        {
            get { return FieldGetF(nameof(BASISPRIJS)); }
            set { FieldPut(nameof(BASISPRIJS), value); }
        }

        public double OPSLAGBEDR
        {
            get { return FieldGetF(nameof(OPSLAGBEDR)); }
            set { FieldPut(nameof(OPSLAGBEDR), value); }
        }

        public double OPSLAGPERC
        {
            get { return FieldGetF(nameof(OPSLAGPERC)); }
            set { FieldPut(nameof(OPSLAGPERC), value); }
        }

        public double EINDBEDRAG
        {
            get { return FieldGetF(nameof(EINDBEDRAG)); }
            set { FieldPut(nameof(EINDBEDRAG), value); }
        }

        /// <summary>
        /// VOLGORDE is the third value that Seek_VPARTIJNR passes, typed int?, and it follows
        /// prijsveld.
        /// </summary>
        public int VOLGORDE
        {
            get { return FieldGetI(nameof(VOLGORDE)); }
            set { FieldPut(nameof(VOLGORDE), value); }
        }

        public System.DateTime CREATED
        {
            get { return FieldGetTS(nameof(CREATED)); }
            set { FieldPut(nameof(CREATED), value); }
        }

        public int LGKOSTTYPE
        {
            get { return FieldGetI(nameof(LGKOSTTYPE)); }
            set { FieldPut(nameof(LGKOSTTYPE), value); }
        }

        #endregion columns

        #region tags

        /// <inheritdoc cref="IStronglyTypedDbTable" />
        public bool SetOrderFast_VPARTIJNR() { return SetOrderFast(nameof(VPARTIJNR)); }

        /// <inheritdoc cref="IStronglyTypedDbTable" />
        public bool Seek_VPARTIJNR(long vpartijnr, short? prijsveld = null, int? volgorde = null) { SetOrderFast(nameof(VPARTIJNR)); return SeekIgnoreNullValues(nameof(vpartijnr), vpartijnr, nameof(prijsveld), prijsveld, nameof(volgorde), volgorde); }
        
        #endregion tags
    }
}
