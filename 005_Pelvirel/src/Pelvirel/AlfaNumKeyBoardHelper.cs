/*
 * Maps keyboard button captions to characters, reading either Text or TextdraaiValue depending on
 * a flag fixed at construction. RememberOriginalKeys snapshots the captions of all buttons except
 * the one named Input, so GetOriginalText can later give them back by index. That index counts
 * over this filtered list, not over the controls collection. GetAlternativeKey supplies the second
 * character for digits and some letters, and the two predicates sort buttons into command keys and
 * typing keys.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Pelvirel
{
    internal class AlfaNumKeyBoardHelper
    {
        private List<string> originalKeys;
        private bool textGedraaid = false;

        public AlfaNumKeyBoardHelper(bool textGedraaid)
        {
            this.textGedraaid = textGedraaid;
            this.originalKeys = new List<string>();
        }

        /// <summary>
        /// Every lookup in this class goes through here, so all comparisons use the rotated caption
        /// when textGedraaid is true.
        /// </summary>
        private string GetButtonText(FSButton button)
        {
            return textGedraaid ? button.TextdraaiValue : button.Text;
        }




        #region Methods

        public void RememberOriginalKeys(Control.ControlCollection controls)
        {
            foreach (Control b in controls)
            {
                // The direct cast throws InvalidCastException if the collection holds any control
                // that is not an FSButton.
                var btn = ((FSButton)b);
                if (btn.Name != "Input")// geen input knop
                {
                    this.originalKeys.Add(GetButtonText(btn));
                }
            }
        }

        /// <summary>
        /// Returns null for any caption without an alternative, so callers must check for null
        /// before using the result.
        /// </summary>
        public string GetAlternativeKey(FSButton button)
        {
            switch (GetButtonText(button))
            {
                case "1":
                    return "!";
                case "2":
                    return "@";
                case "3":
                    return "#";
                case "4":
                    return "$";
                case "5":
                    return "%";
                case "6":
                    return "^";
                case "7":
                    // Only the plain Text caption gets the doubled form, because standard WinForms
                    // text with mnemonics shows "&&" as a single "&". The rotated caption gets a
                    // single "&".
                    return textGedraaid ? "&" : "&&";
                case "8":
                    return "*";
                case "9":
                    return "(";
                case "0":
                    return ")";
                case "A":
                    return "Ä";
                case "E":
                    return "Ë";
                case "U":
                    return "Ü";
                case "I":
                    return "Ï";
                case "O":
                    return "Ö";
                case "S":
                    return "ß";
                case "H":
                    return ":";
                case "J":
                    return "/";
                case "K":
                    return "\\";
                case "L":
                    return "'";
                case "N":
                    return "_";
                case "M":
                    return "-";
                case "P":
                    return "=";
                case "Y":
                    return "Å";
                case "F":
                    return "Ø";
                case "G":
                    return "Æ";
                default:
                    return null;
            }
        }

        public string GetCharFromButton(object sender)
        {
            var btn = (FSButton)sender;
            return GetButtonText(btn);
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException if called before RememberOriginalKeys or with an
        /// index past the filtered list.
        /// </summary>
        public string GetOriginalText(int index)
        {
            return this.originalKeys[index];
        }

        /// <summary>
        /// Controleert of de knop geen alternative functie kent
        /// (Space, Back, OK)
        /// </summary>
        /// <param name="btn"></param>
        /// <returns></returns>
        public bool IsNoAlternativeButton(FSButton btn)
        {
            // Unlike IsInputKey, this also counts "+", "," and "." as having no alternative. Those
            // keys therefore still type their own character but are never swapped.
            return
                GetButtonText(btn) == "Back" ||
                GetButtonText(btn) == "Space" ||
                GetButtonText(btn) == "OK" ||
                GetButtonText(btn) == "CR" ||
                GetButtonText(btn) == "+" ||
                GetButtonText(btn) == "…" ||
                GetButtonText(btn) == "," ||
                GetButtonText(btn) == "." ||
                btn.Name == "Input" ||
                GetButtonText(btn) == "<";
        }

        public bool IsInputKey(FSButton btn)
        {
            // True for every caption except the command keys and the Input button, so characters
            // such as "+", "," and "." count as input.
            return
                GetButtonText(btn) != "Back" &&
                GetButtonText(btn) != "Space" &&
                GetButtonText(btn) != "OK" &&
                GetButtonText(btn) != "CR" &&
                GetButtonText(btn) != "…" &&
                btn.Name != "Input" &&
                GetButtonText(btn) != "<";
        }


        #endregion
    }
}
