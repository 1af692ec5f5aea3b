/*
 * Wraps one of two keyboard dialogs behind a single disposable object. The constructor picks the
 * horizontal or vertical variant from a global setting, and ShowDialog, Value and Dispose are
 * forwarded to it.
 */
using System;
using System.Windows.Forms;
using Pelvirel.Controls;

namespace Pelvirel
{
    public class AlfaNumKeyBoard:IDisposable
    {
        KeyBoardBase keyboard;

        /// <summary>
        /// maxTekens is passed on unchanged to whichever dialog is built, with 0 as its default.
        /// </summary>
        public AlfaNumKeyBoard(string value, int maxTekens = 0)
        {
            if (GlobalSettings.AlternatiefPDAKeyboard)
            {
                keyboard = new KeyBoardHorizontaal(value, maxTekens);
            }
            else
            {
                keyboard = new KeyBoardVerticaal(value, maxTekens);
            }
        }

        public DialogResult ShowDialog(IWin32Window owner)
        {
            return keyboard.ShowDialog(owner);
        }

        public void Dispose()
        {
            keyboard.Dispose();
        }

        #region Properties
        public string Value
        {
            get { return keyboard.Value; }
        }

        #endregion

    }
}
