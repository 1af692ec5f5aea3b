/*
 * Typed property access over a decorated DbTable for a table that can be ordered by three tags:
 * VPARTIJNR, BOXCOD and VPNRSLSCT. Each tag has a SetOrderFast_ method and a Seek_ method, and
 * each Seek_ method selects its tag before calling SeekIgnoreNullValues. Seek_VPNRSLSCT passes
 * vpartijnr, then the optional scanloc and scantime in that order, and sends null for any the
 * caller leaves out. VPNRSLSCT is a string literal rather than a nameof, so renaming a property
 * does not reach it.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class HPSCAN : DecoratedDbTable, IStronglyTypedDbTable
    {
        #region constructors
        /// <summary>
        /// for <see cref="TableFactoryStronglyTyped.RegisterDbTableType{T}(TableAliasType)"/> to be able to create instances of this class. Do not use directly.
        /// </summary>
        public HPSCAN() : base(null) { }

        /// <summary>
        /// normal public constructor
        /// </summary>
        /// <param name="decorated"></param>
        public HPSCAN(DbTable decorated) : base(decorated) { }

        /// <inheritdoc />
        public void SetDecorated(DbTable decorated) { base.Set(decorated); }
        #endregion

        #region columns

        /// <summary>
        /// BOXCOD is searched with a SeekString argument rather than a plain string.
        /// </summary>
        public string BOXCOD
        {
            get { return FieldGetC(nameof(BOXCOD)); }
            set { FieldPut(nameof(BOXCOD), value); }
        }

        /// <summary>
        /// Read with FieldGetTS; Seek_VPNRSLSCT takes this column's value as its third, optional
        /// argument, typed DateTime?.
        /// </summary>
        public System.DateTime SCANTIME
        {
            get { return FieldGetTS(nameof(SCANTIME)); }
            set { FieldPut(nameof(SCANTIME), value); }
        }

        public long VPARTIJNR
        {
            get { return FieldGetLI(nameof(VPARTIJNR)); }
            set { FieldPut(nameof(VPARTIJNR), (double)value); }
        }

        public string USERID
        {
            get { return FieldGetC(nameof(USERID)); }
            set { FieldPut(nameof(USERID), value); }
        }

        /// <summary>
        /// TEXT is a plain character column, read with FieldGetC, and no tag in this class uses it.
        /// </summary>
        public string TEXT
        {
            get { return FieldGetC(nameof(TEXT)); }
            set { FieldPut(nameof(TEXT), value); }
        }

        /// <summary>
        /// SCANLOC is the second value of Seek_VPNRSLSCT; its setter widens the short to int before
        /// FieldPut, which never changes the value.
        /// </summary>
        public short SCANLOC
        {
            get { return FieldGetSI(nameof(SCANLOC)); }
            set { FieldPut(nameof(SCANLOC), (int)value); }
        }

        #endregion columns

        #region tags

        /// <inheritdoc cref="IStronglyTypedDbTable" />
        public bool SetOrderFast_VPARTIJNR() { return SetOrderFast(nameof(VPARTIJNR)); }
        /// <inheritdoc cref="IStronglyTypedDbTable" />
        public bool SetOrderFast_BOXCOD() { return SetOrderFast(nameof(BOXCOD)); }
        /// <inheritdoc cref="IStronglyTypedDbTable" />
        public bool SetOrderFast_VPNRSLSCT() { return SetOrderFast("VPNRSLSCT"); }

        /// <inheritdoc cref="IStronglyTypedDbTable" />
        public bool Seek_VPARTIJNR(long vpartijnr) { SetOrderFast(nameof(VPARTIJNR)); return SeekIgnoreNullValues(nameof(vpartijnr), vpartijnr); }
        /// <inheritdoc cref="IStronglyTypedDbTable" />
        public bool Seek_BOXCOD(SeekString boxcod) { SetOrderFast(nameof(BOXCOD)); return SeekIgnoreNullValues(nameof(boxcod), boxcod); }
        /// <inheritdoc cref="IStronglyTypedDbTable" />
        public bool Seek_VPNRSLSCT(long vpartijnr, short? scanloc = null, System.DateTime? scantime = null) { SetOrderFast("VPNRSLSCT"); return SeekIgnoreNullValues(nameof(vpartijnr), vpartijnr, nameof(scanloc), scanloc, nameof(scantime), scantime); }
        
        #endregion tags
    }
}
