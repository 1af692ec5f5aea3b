/*
 * Holds a changed flag and each item's state before any change, keyed by item.
 */
using System.Collections.Generic;

namespace Pelvirel.CtrlF12
{
    public class CtrlF12ChangesTracker<T>
    {
        public bool Changed = false;
        public Dictionary<T, CtrlF12State> OriginalState = new Dictionary<T, CtrlF12State>();
    }
}
