/*
 * Maps a three-column table to typed properties over a wrapped DbTable. It offers a seek on the
 * HANDSETID order that can be narrowed by a second, optional integer.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Strongly typed wrapper for the Advantage Data Dictionary table 'HANDSETREG'.
/// </summary>
public class HANDSETREG : DecoratedDbTable, IStronglyTypedDbTable
{
	public HANDSETREG() : this(null) { }
	public HANDSETREG(Pelvirel.DbTable decorated) : base(decorated) { }

    public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

            #region "FIELDNAMES"
        public const string F_HANDSETID = "HANDSETID";
        public const string F_HANDLING = "HANDLING";
        public const string F_VOLGNR = "VOLGNR";
        #endregion

            #region "PROPERTIES"
        public int HANDSETID
        {
            get => FieldGetI(F_HANDSETID);
            set => FieldPut(F_HANDSETID, value);
        }

        public string HANDLING
        {
            get => FieldGetC(F_HANDLING);
            set => FieldPut(F_HANDLING, value);
        }

        public int VOLGNR
        {
            get => FieldGetI(F_VOLGNR);
            set => FieldPut(F_VOLGNR, value);
        }

        #endregion

    #region "FORCE ORDER DICTIONARY INDEX FAST"

    public bool SetOrderFast_HANDSETID() => SetOrderFast(F_HANDSETID);

    #endregion

    #region "SEEK BY SORT ORDER BASE1 BASE2 INDEX DICTIONARY"

    /// <summary>
    /// volgnr defaults to null, so a caller may pass just the id. Both values go to
    /// SeekIgnoreNullValues as lowercase name/value pairs in the order given. For example,
    /// Seek_HANDSETID(7) sends ("handsetid", 7, "volgnr", null).
    /// </summary>
    public bool Seek_HANDSETID(int handsetid, int? volgnr = null)
    {
        SetOrderFast(F_HANDSETID);
        return SeekIgnoreNullValues("handsetid", handsetid, "volgnr", volgnr);
    }

    #endregion
}
