/*
 * Identifies a control by name, text, a read-only flag and child identifiers; the constructor
 * starts both strings and the child list empty, not null.
 */
using System;
using System.Collections.Generic;


namespace System.Windows.Forms
{
    public abstract class ControlIdentifierBase
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public bool ReadOnly { get; set; }
        public List<ControlIdentifierBase> Children { get; set; }

        public ControlIdentifierBase()
        {
            Name = String.Empty;
            Text = String.Empty;
            Children = new List<ControlIdentifierBase>();
        }
    }
}
