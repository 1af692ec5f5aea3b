/*
 * Carries the record number, index and kind of change for a modify notification; all three can
 * still be set after construction.
 */
namespace Pelvirel;

public class AdsModifyEventArgs : EventArgs
{
    private int recno;
    private int index;
    private Types type;

    public enum Types : int
    {
        /// <summary>
        /// Zero is Unknown, so default(Types) means Unknown.
        /// </summary>
        Unknown = 0,
        Insert = 1,
        Update = 2,
        Delete = 3

    }

    public AdsModifyEventArgs(int recno, int index, Types type)
    {
        this.Recno = recno;
        this.Index = index;
        this.type = type;
    }

    public int Recno { get { return recno; } set { recno = value; } }
    public int Index { get { return index; } set { index = value; } }
    public Types Type { get { return type; } set { type = value; } }

}
