/*
 * Wraps a four-column table in typed properties and provides two index orders, each with a
 * matching seek: one on a short id and one on a search-key string. Each seek first selects its
 * order, then hands the key to SeekIgnoreNullValues under a lowercase name.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Strongly typed wrapper for the Advantage Data Dictionary table 'HAVEN'.
/// </summary>
public class HAVEN : DecoratedDbTable, IStronglyTypedDbTable
{
	public HAVEN() : this(null) { }
	public HAVEN(Pelvirel.DbTable decorated) : base(decorated) { }

    public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

            #region "FIELDNAMES"
        public const string F_HID = "HID";
        public const string F_ZOEKKEY = "ZOEKKEY";
        public const string F_OMSCH = "OMSCH";
        public const string F_AantalDagen = "AantalDagen";
        #endregion

            #region "PROPERTIES"
        // Int16 mapping from Advantage standard integer.
        public short HID
        {
            // HID is read with the short-integer getter and written as a short, so its values stay
            // within the Int16 range of -32768 to 32767.
            get => FieldGetSI(F_HID);
            set => FieldPut(F_HID, value);
        }

        public string ZOEKKEY
        {
            get => FieldGetC(F_ZOEKKEY);
            set => FieldPut(F_ZOEKKEY, value);
        }

        public string OMSCH
        {
            get => FieldGetC(F_OMSCH);
            set => FieldPut(F_OMSCH, value);
        }

        public int AantalDagen
        {
            // AantalDagen is a full int read through FieldGetI, unlike HID, which is limited to a
            // short.
            get => FieldGetI(F_AantalDagen);
            set => FieldPut(F_AantalDagen, value);
        }

        #endregion

    #region "FORCE ORDER DICTIONARY INDEX FAST"

    public bool SetOrderFast_HID() => SetOrderFast(F_HID);
    public bool SetOrderFast_ZOEKKEY() => SetOrderFast(F_ZOEKKEY);

    #endregion

    #region "SEEK BY SORT ORDER BASE1 BASE2 INDEX DICTIONARY"

    public bool Seek_HID(short hid)
    {
        SetOrderFast(F_HID);
        return SeekIgnoreNullValues("hid", hid);
    }

    /// <summary>
    /// The search key arrives as a SeekString and is passed on unchanged, under the lowercase name
    /// "zoekkey", after the ZOEKKEY order is selected.
    /// </summary>
    public bool Seek_ZOEKKEY(SeekString zoekkey)
    {
        SetOrderFast(F_ZOEKKEY);
        return SeekIgnoreNullValues("zoekkey", zoekkey);
    }

    #endregion
}
