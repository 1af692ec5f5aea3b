/*
 * Declares hooks to define columns into a collection, load from an XmlColumn, and build a string
 * payload from one column style.
 */
namespace Pelvirel.Grid.Controls.ExtraKolommen
{
    public interface IExtraKolommen
    {
        void DefineColumns(Pelvirel.Windows.Forms.Grid.ColumnStyleInfoCollection m_Columns);
        void Load(Pelvirel.Windows.Forms.Grid.XmlColumn xmlcolumn);
        string CreatePayLoad(Pelvirel.Windows.Forms.Grid.ColumnStyleInfo colstyleinfo);
    }
}
