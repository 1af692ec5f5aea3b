namespace Pelvirel.Windows.Forms.Grid
{
    // Summary:
    //     A functional delegate that returns a cell value.
    //
    // Returns:
    //     The new value.
    public delegate object CellValueLookupDelegate();
}
