using System.Windows.Forms;

namespace Pelvirel
{
    /// <summary>
    /// A touch keyboard dialog: shows itself and gives the typed text.
    /// </summary>
    internal abstract class KeyBoardBase : IDisposable
    {
        public abstract DialogResult ShowDialog(IWin32Window owner);
        public abstract string Value { get; }
        public abstract void Dispose();
    }

    /// <summary>
    /// The alphanumeric keyboard for wide screens (AlternatiefPDAKeyboard): the keyboard form with
    /// its keys, laid out wider than high.
    /// </summary>
    public class Win_AlfaNumKeyBoard_Horizontaal : Win_AlfaNumKeyboard
    {
        public Win_AlfaNumKeyBoard_Horizontaal(string value, int maxTekens) : base(value, maxTekens)
        {
        }
    }
}
