/*
 * Exposes this table's two columns as typed properties over a wrapped DbTable, and positions on a
 * record by its integer key after switching to the matching index order.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Strongly typed wrapper for the Advantage Data Dictionary table 'HANDSET'.
/// </summary>
public class HANDSET : DecoratedDbTable, IStronglyTypedDbTable
{
	/// <summary>
	/// Passes null as the wrapped table, so a table has to be attached later through SetDecorated.
	/// </summary>
	public HANDSET() : this(null) { }
	public HANDSET(Pelvirel.DbTable decorated) : base(decorated) { }

    /// <summary>
    /// Hands the table to the base Set, which is how an instance built with the default constructor
    /// gets its table.
    /// </summary>
    public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

            #region "FIELDNAMES"
        public const string F_HANDSETID = "HANDSETID";
        public const string F_OMSCHR = "OMSCHR";
        #endregion

            #region "PROPERTIES"
        public int HANDSETID
        {
            get => FieldGetI(F_HANDSETID);
            set => FieldPut(F_HANDSETID, value);
        }

        public string OMSCHR
        {
            get => FieldGetC(F_OMSCHR);
            set => FieldPut(F_OMSCHR, value);
        }

        #endregion

    #region "FORCE ORDER DICTIONARY INDEX FAST"

    public bool SetOrderFast_HANDSETID() => SetOrderFast(F_HANDSETID);

    #endregion

    #region "SEEK BY SORT ORDER BASE1 BASE2 INDEX DICTIONARY"

    public bool Seek_HANDSETID(int handsetid)
    {
        // The index order is set before the seek, so the value is matched against that order. The
        // bool that SetOrderFast returns is dropped here.
        SetOrderFast(F_HANDSETID);
        return SeekIgnoreNullValues("handsetid", handsetid);
    }

    #endregion
}
