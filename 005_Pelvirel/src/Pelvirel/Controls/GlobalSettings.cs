using System.Drawing;
using System.Windows.Forms;

namespace Pelvirel.Controls
{
    /// <summary>
    /// Saves and loads the state a control keeps for the user between sessions (e.g. the selected
    /// path of a tree), per parent and control name.
    /// </summary>
    public interface IUiStateService
    {
        void SaveUIControlState<T>(string parentName, string controlName, UIControlState<T> state);
        UIControlState<T> LoadUIControlState<T>(string parentName, string controlName);
    }

    /// <summary>
    /// A saved control state with the kind of control that saved it, so a state is only read back
    /// by the same kind of control.
    /// </summary>
    public class UIControlState<T>
    {
        public UIControlState()
        {
        }

        public UIControlState(string control, T state)
        {
            Control = control;
            State = state;
        }

        public string Control { get; set; }
        public T State { get; set; }
    }

    /// <summary>
    /// The settings and services the controls of this library take from the program that hosts
    /// them. The program sets them at start-up; until then they hold plain defaults: no search
    /// windows, no settings window, no help, no touch keyboard.
    /// </summary>
    public static class GlobalSettings
    {
        /// <summary>The user's own folder for layouts, or null when there is none.</summary>
        public static string cUserPath;
        /// <summary>The shared data folder for layouts, or null when there is none.</summary>
        public static string cDataPath;

        /// <summary>The navigator's button colours; they are kept in ValraTro.GlobalSettings.</summary>
        public static Color NavigatorKnopKleur1 => ValraTro.GlobalSettings.NavigatorKnopKleur1;
        public static Color NavigatorKnopKleur2 => ValraTro.GlobalSettings.NavigatorKnopKleur2;

        /// <summary>Grid selections use fixed colours with light borders instead of the system highlight.</summary>
        public static bool lNormalColours;
        /// <summary>After a sort the grid moves back to the row that was current before it.</summary>
        public static bool NaSorterenRegelBehouden = true;
        /// <summary>The grid searchers search when Enter is pressed, not on every typed letter.</summary>
        public static bool AlleenZoekenMetEnter;

        public static bool AlternatiefPDAKeyboard;
        public static bool lPalmTop;
        /// <summary>Whether commercial fields are shown; a boolean.</summary>
        public static object CommercielePartijen = false;

        public static ZoekObjectInterface zoekObject;
        public static ZoekListInterface zi;
        public static ZoekTreeInterface zt;

        /// <summary>Opens the ini-settings window for a control.</summary>
        public static Action<IIniFunctions> ShowIniSettingsWindow;
        /// <summary>Shows the help message of a control.</summary>
        public static Action<Control> ShowHelpMessage;
        /// <summary>Opens the F1 help for an item on a form.</summary>
        public static Action<object, Form> OpenHelpForControl = (item, form) => { };
        /// <summary>Whether the touch keyboard may be shown.</summary>
        public static Func<bool> MagKeyboardTonen = () => false;
        /// <summary>Whether Enter in a multi-line text box starts a new line.</summary>
        public static Func<bool> MultiLineTextBoxEnterNewLine;
        /// <summary>The key the number pad's minus key types.</summary>
        public static Func<string> SetPredefinedMinusKey = () => "";
        /// <summary>The key the number pad's plus key types.</summary>
        public static Func<string> SetPredefinedAddKey = () => "";
        /// <summary>The text of a resource string by its number.</summary>
        public static Func<int, string> GetResString = id => id.ToString();
        /// <summary>The service that keeps the user's control states.</summary>
        public static Func<IUiStateService> GetUiStateService = () => MemoryUiStateService.Instance;

        /// <summary>
        /// Keeps control states for the running session only, while no program service is set.
        /// </summary>
        private sealed class MemoryUiStateService : IUiStateService
        {
            public static readonly MemoryUiStateService Instance = new MemoryUiStateService();
            private readonly Dictionary<string, object> states = new Dictionary<string, object>();

            public void SaveUIControlState<T>(string parentName, string controlName, UIControlState<T> state) => states[parentName + "/" + controlName] = state;

            public UIControlState<T> LoadUIControlState<T>(string parentName, string controlName) =>
                states.TryGetValue(parentName + "/" + controlName, out var state) ? state as UIControlState<T> : null;
        }
    }
}
