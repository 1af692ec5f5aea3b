/*
 * Wraps a decorated DbTable so that each column of one table can be read and written as a typed C#
 * property, and each index tag can be selected or searched through a named method. Every property
 * passes its own name through nameof, both to a FieldGet method that matches its type and to
 * FieldPut, so the property name and the column name must stay identical. Each Seek_ method first
 * calls SetOrderFast for its tag and discards that bool. It then returns the result of
 * SeekIgnoreNullValues, called with pairs of parameter name and value.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// An instance built with the parameterless constructor holds null as its decorated table until
    /// SetDecorated supplies one; the other constructor hands its table straight to
    /// DecoratedDbTable. The tag name VNRVID is written as a string literal, not through nameof, so
    /// renaming a property never changes it.
    /// </summary>
    public class HPARTIJSUB : DecoratedDbTable, IStronglyTypedDbTable
    {
        #region constructors
        /// <summary>
        /// for <see cref="TableFactoryStronglyTyped.RegisterDbTableType{T}(TableAliasType)"/> to be able to create instances of this class. Do not use directly.
        /// </summary>
        public HPARTIJSUB() : base(null) { }

        /// <summary>
        /// normal public constructor
        /// </summary>
        /// <param name="decorated"></param>
        public HPARTIJSUB(DbTable decorated) : base(decorated) { }

        /// <inheritdoc />
        public void SetDecorated(DbTable decorated) { base.Set(decorated); }
        #endregion

        #region columns

        /// <summary>
        /// Key of the VPARTIJNR tag, and also the first value that Seek_VNRVID passes, ahead of an
        /// optional verdeelid.
        /// </summary>
        public long VPARTIJNR
        {
            get { return FieldGetLI(nameof(VPARTIJNR)); }
            // The long is cast to double, so the double overload of FieldPut receives it; for
            // example, 4711 is passed as 4711.0.
            set { FieldPut(nameof(VPARTIJNR), (double)value); }
        }

        public System.DateTime REGDAT
        {
            // REGDAT is read with FieldGetTS, while AFBOEKDAT below is read with FieldGetD,
            // although both setters pass a DateTime to the same FieldPut overload.
            get { return FieldGetTS(nameof(REGDAT)); }
            set { FieldPut(nameof(REGDAT), value); }
        }

        public string OPMERKING
        {
            // Read through FieldGetMemo rather than FieldGetC, as NOTITIE is; the setter is the
            // same string FieldPut used for the plain character columns.
            get { return FieldGetMemo(nameof(OPMERKING)); }
            set { FieldPut(nameof(OPMERKING), value); }
        }

        public System.DateTime AFBOEKDAT
        {
            get { return FieldGetD(nameof(AFBOEKDAT)); }
            set { FieldPut(nameof(AFBOEKDAT), value); }
        }

        public string AFBOEKUSR
        {
            get { return FieldGetC(nameof(AFBOEKUSR)); }
            set { FieldPut(nameof(AFBOEKUSR), value); }
        }

        /// <summary>
        /// VERDEELID is the optional second value of Seek_VNRVID; when the caller leaves it out,
        /// null is passed to SeekIgnoreNullValues in its place.
        /// </summary>
        public long VERDEELID
        {
            get { return FieldGetLI(nameof(VERDEELID)); }
            set { FieldPut(nameof(VERDEELID), (double)value); }
        }

        public int AANTAL
        {
            get { return FieldGetI(nameof(AANTAL)); }
            set { FieldPut(nameof(AANTAL), value); }
        }

        public string NOTITIE
        {
            get { return FieldGetMemo(nameof(NOTITIE)); }
            set { FieldPut(nameof(NOTITIE), value); }
        }

        /// <summary>
        /// EFACTBARC and VFACTBARC each have their own tag, and each is searched with a SeekString
        /// argument rather than a plain string.
        /// </summary>
        public string EFACTBARC
        {
            get { return FieldGetC(nameof(EFACTBARC)); }
            set { FieldPut(nameof(EFACTBARC), value); }
        }

        public double PRIJS
        {
            get { return FieldGetF(nameof(PRIJS)); }
            set { FieldPut(nameof(PRIJS), value); }
        }

        public double VALKOERS
        {
            get { return FieldGetF(nameof(VALKOERS)); }
            set { FieldPut(nameof(VALKOERS), value); }
        }

        /// <summary>
        /// BARCODE is a long column with no tag in this class, so no Seek_ method here searches on
        /// it.
        /// </summary>
        public long BARCODE
        {
            get { return FieldGetLI(nameof(BARCODE)); }
            set { FieldPut(nameof(BARCODE), (double)value); }
        }

        public string DEBNR
        {
            get { return FieldGetC(nameof(DEBNR)); }
            set { FieldPut(nameof(DEBNR), value); }
        }

        public string VFACTBARC
        {
            get { return FieldGetC(nameof(VFACTBARC)); }
            set { FieldPut(nameof(VFACTBARC), value); }
        }

        /// <summary>
        /// AFBOEKID has its own tag; Seek_AFBOEKID passes its long argument unchanged to
        /// SeekIgnoreNullValues, while this setter still casts the value to double.
        /// </summary>
        public long AFBOEKID
        {
            get { return FieldGetLI(nameof(AFBOEKID)); }
            set { FieldPut(nameof(AFBOEKID), (double)value); }
        }

        public double KALEPRIJS
        {
            get { return FieldGetF(nameof(KALEPRIJS)); }
            set { FieldPut(nameof(KALEPRIJS), value); }
        }

        public string EKTFILENAME
        {
            get { return FieldGetC(nameof(EKTFILENAME)); }
            set { FieldPut(nameof(EKTFILENAME), value); }
        }

        public string HANDAFUSR
        {
            get { return FieldGetC(nameof(HANDAFUSR)); }
            set { FieldPut(nameof(HANDAFUSR), value); }
        }

        public string ORDNR
        {
            get { return FieldGetC(nameof(ORDNR)); }
            set { FieldPut(nameof(ORDNR), value); }
        }

        /// <summary>
        /// Boolean column read with FieldGetL; Seek_MOETCHECK switches to the MOETCHECK tag and
        /// searches on a bool.
        /// </summary>
        public bool MOETCHECK
        {
            get { return FieldGetL(nameof(MOETCHECK)); }
            set { FieldPut(nameof(MOETCHECK), value); }
        }

        public double PREINKOOP
        {
            get { return FieldGetF(nameof(PREINKOOP)); }
            set { FieldPut(nameof(PREINKOOP), value); }
        }

        public double PRIJSINVAL
        {
            get { return FieldGetF(nameof(PRIJSINVAL)); }
            set { FieldPut(nameof(PRIJSINVAL), value); }
        }

        #endregion columns

        #region tags

        /// <inheritdoc cref="IStronglyTypedDbTable" />
        public bool SetOrderFast_VPARTIJNR() { return SetOrderFast(nameof(VPARTIJNR)); }
        /// <inheritdoc cref="IStronglyTypedDbTable" />
        public bool SetOrderFast_EFACTBARC() { return SetOrderFast(nameof(EFACTBARC)); }
        /// <inheritdoc cref="IStronglyTypedDbTable" />
        public bool SetOrderFast_VFACTBARC() { return SetOrderFast(nameof(VFACTBARC)); }
        /// <inheritdoc cref="IStronglyTypedDbTable" />
        public bool SetOrderFast_AFBOEKID() { return SetOrderFast(nameof(AFBOEKID)); }
        /// <inheritdoc cref="IStronglyTypedDbTable" />
        public bool SetOrderFast_MOETCHECK() { return SetOrderFast(nameof(MOETCHECK)); }
        /// <inheritdoc cref="IStronglyTypedDbTable" />
        public bool SetOrderFast_VNRVID() { return SetOrderFast("VNRVID"); }

        /// <inheritdoc cref="IStronglyTypedDbTable" />
        public bool Seek_VPARTIJNR(long vpartijnr) { SetOrderFast(nameof(VPARTIJNR)); return SeekIgnoreNullValues(nameof(vpartijnr), vpartijnr); }
        /// <inheritdoc cref="IStronglyTypedDbTable" />
        public bool Seek_EFACTBARC(SeekString efactbarc) { SetOrderFast(nameof(EFACTBARC)); return SeekIgnoreNullValues(nameof(efactbarc), efactbarc); }
        /// <inheritdoc cref="IStronglyTypedDbTable" />
        public bool Seek_VFACTBARC(SeekString vfactbarc) { SetOrderFast(nameof(VFACTBARC)); return SeekIgnoreNullValues(nameof(vfactbarc), vfactbarc); }
        /// <inheritdoc cref="IStronglyTypedDbTable" />
        public bool Seek_AFBOEKID(long afboekid) { SetOrderFast(nameof(AFBOEKID)); return SeekIgnoreNullValues(nameof(afboekid), afboekid); }
        /// <inheritdoc cref="IStronglyTypedDbTable" />
        public bool Seek_MOETCHECK(bool moetcheck) { SetOrderFast(nameof(MOETCHECK)); return SeekIgnoreNullValues(nameof(moetcheck), moetcheck); }
        /// <inheritdoc cref="IStronglyTypedDbTable" />
        public bool Seek_VNRVID(long vpartijnr, long? verdeelid = null) { SetOrderFast("VNRVID"); return SeekIgnoreNullValues(nameof(vpartijnr), vpartijnr, nameof(verdeelid), verdeelid); }
        
        #endregion tags
    }
}
