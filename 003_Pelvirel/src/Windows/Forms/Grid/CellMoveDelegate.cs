namespace Pelvirel.Windows.Forms.Grid
{
    //
    // Summary:
    //     A delegate that is used to receive information from the system if the coordinate
    //     should be changed before moving to the new
    //     row and cell.
    //
    // Parameters:
    //   activeCellPos:
    //     The coordinate for the current cell.
    //
    // Returns:
    //     The coordinate for the new cell.
    public delegate FSPoint CellMoveDelegate(FSPoint activeCellPos);
}
