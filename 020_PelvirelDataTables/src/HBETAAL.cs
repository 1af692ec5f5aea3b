/*
 * Maps an eighteen-column table to typed properties, choosing a getter for each column type:
 * strings, dates, doubles, a logical, a short and ints. Five index orders can be selected. Each
 * seek selects its order before passing lowercase name/value pairs to SeekIgnoreNullValues. Seeks
 * over two-part orders make the second part optional, defaulting it to null, so a caller can
 * position on the first part alone.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Strongly typed wrapper for the Advantage Data Dictionary table 'HBETAAL'.
/// </summary>
public class HBETAAL : DecoratedDbTable, IStronglyTypedDbTable
{
	public HBETAAL() : this(null) { }
	public HBETAAL(Pelvirel.DbTable decorated) : base(decorated) { }

    public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

            #region "FIELDNAMES"
        public const string F_DEBNR = "DEBNR";
        public const string F_FACTNR = "FACTNR";
        public const string F_FACTDAT = "FACTDAT";
        public const string F_VERVDAT = "VERVDAT";
        public const string F_BETDAT = "BETDAT";
        public const string F_BETCODE = "BETCODE";
        public const string F_FACTBEDRAG = "FACTBEDRAG";
        public const string F_BEDRAG = "BEDRAG";
        public const string F_CHECKNR = "CHECKNR";
        public const string F_VALREAL = "VALREAL";
        public const string F_VALUTA = "VALUTA";
        public const string F_USERID = "USERID";
        public const string F_TEXT = "TEXT";
        public const string F_VOORBETAAL = "VOORBETAAL";
        public const string F_WEBBETTYPE = "WEBBETTYPE";
        public const string F_UNIQUEID = "UNIQUEID";
        public const string F_SurchargePercentage = "SurchargePercentage";
        public const string F_SurchargeOpslag = "SurchargeOpslag";
        #endregion

            #region "PROPERTIES"
        public string DEBNR
        {
            get => FieldGetC(F_DEBNR);
            set => FieldPut(F_DEBNR, value);
        }

        public string FACTNR
        {
            get => FieldGetC(F_FACTNR);
            set => FieldPut(F_FACTNR, value);
        }

        public DateTime FACTDAT
        {
            // These date columns are read with FieldGetD, whereas the timestamp columns in the
            // other tables here use FieldGetTS. Keep the getter matched to how the column is
            // stored.
            get => FieldGetD(F_FACTDAT);
            set => FieldPut(F_FACTDAT, value);
        }

        public DateTime VERVDAT
        {
            get => FieldGetD(F_VERVDAT);
            set => FieldPut(F_VERVDAT, value);
        }

        public DateTime BETDAT
        {
            get => FieldGetD(F_BETDAT);
            set => FieldPut(F_BETDAT, value);
        }

        public string BETCODE
        {
            get => FieldGetC(F_BETCODE);
            set => FieldPut(F_BETCODE, value);
        }

        public double FACTBEDRAG
        {
            // Amounts are doubles read through FieldGetF, so binary rounding applies: 0.1 + 0.2
            // yields 0.30000000000000004, not 0.3.
            get => FieldGetF(F_FACTBEDRAG);
            set => FieldPut(F_FACTBEDRAG, value);
        }

        public double BEDRAG
        {
            get => FieldGetF(F_BEDRAG);
            set => FieldPut(F_BEDRAG, value);
        }

        public string CHECKNR
        {
            get => FieldGetC(F_CHECKNR);
            set => FieldPut(F_CHECKNR, value);
        }

        public double VALREAL
        {
            get => FieldGetF(F_VALREAL);
            set => FieldPut(F_VALREAL, value);
        }

        public string VALUTA
        {
            get => FieldGetC(F_VALUTA);
            set => FieldPut(F_VALUTA, value);
        }

        public string USERID
        {
            get => FieldGetC(F_USERID);
            set => FieldPut(F_USERID, value);
        }

        public string TEXT
        {
            get => FieldGetC(F_TEXT);
            set => FieldPut(F_TEXT, value);
        }

        public bool VOORBETAAL
        {
            // The logical column is read with FieldGetL and written back through the bool overload
            // of FieldPut.
            get => FieldGetL(F_VOORBETAAL);
            set => FieldPut(F_VOORBETAAL, value);
        }

        // Int16 mapping from Advantage standard integer.
        public short WEBBETTYPE
        {
            // Read through FieldGetSI into a short, so only values from -32768 to 32767 can be
            // held by this property.
            get => FieldGetSI(F_WEBBETTYPE);
            set => FieldPut(F_WEBBETTYPE, value);
        }

        public int UNIQUEID
        {
            get => FieldGetI(F_UNIQUEID);
            set => FieldPut(F_UNIQUEID, value);
        }

        public double SurchargePercentage
        {
            get => FieldGetF(F_SurchargePercentage);
            set => FieldPut(F_SurchargePercentage, value);
        }

        public double SurchargeOpslag
        {
            get => FieldGetF(F_SurchargeOpslag);
            set => FieldPut(F_SurchargeOpslag, value);
        }

        #endregion

    #region "FORCE ORDER DICTIONARY INDEX FAST"

    /// <summary>
    /// DEBFACTDAT and DEB_FACT have no field constant, so their order names are literals. The other
    /// three orders reuse the F_ constants because each shares its column's name.
    /// </summary>
    public bool SetOrderFast_DEBFACTDAT() => SetOrderFast("DEBFACTDAT");
    public bool SetOrderFast_FACTNR() => SetOrderFast(F_FACTNR);
    public bool SetOrderFast_DEBNR() => SetOrderFast(F_DEBNR);
    public bool SetOrderFast_DEB_FACT() => SetOrderFast("DEB_FACT");
    public bool SetOrderFast_BETDAT() => SetOrderFast(F_BETDAT);

    #endregion

    #region "SEEK BY SORT ORDER BASE1 BASE2 INDEX DICTIONARY"

    /// <summary>
    /// DEBFACTDAT and DEB_FACT both start with debnr. They differ in the second part: a DateTime
    /// here and a SeekString in Seek_DEB_FACT.
    /// </summary>
    public bool Seek_DEBFACTDAT(SeekString debnr, DateTime? factdat = null)
    {
        SetOrderFast("DEBFACTDAT");
        return SeekIgnoreNullValues("debnr", debnr, "factdat", factdat);
    }

    public bool Seek_FACTNR(SeekString factnr)
    {
        SetOrderFast(F_FACTNR);
        return SeekIgnoreNullValues("factnr", factnr);
    }

    public bool Seek_DEBNR(SeekString debnr)
    {
        SetOrderFast(F_DEBNR);
        return SeekIgnoreNullValues("debnr", debnr);
    }

    public bool Seek_DEB_FACT(SeekString debnr, SeekString? factnr = null)
    {
        SetOrderFast("DEB_FACT");
        return SeekIgnoreNullValues("debnr", debnr, "factnr", factnr);
    }

    /// <summary>
    /// betdat is required and factnr is optional. For example, Seek_BETDAT(d) sends ("betdat", d,
    /// "factnr", null) after selecting the BETDAT order.
    /// </summary>
    public bool Seek_BETDAT(DateTime betdat, SeekString? factnr = null)
    {
        SetOrderFast(F_BETDAT);
        return SeekIgnoreNullValues("betdat", betdat, "factnr", factnr);
    }

    #endregion
}
