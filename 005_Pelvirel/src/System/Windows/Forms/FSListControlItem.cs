namespace System.Windows.Forms
{
    /// <summary>
    /// The FSComboBox Item class used for the FSComboBox Item Collection
    /// </summary>
    public class FSListControlItem
    {
        private bool m_selected;
        private string m_DisplayItem;
        private object m_ValueItem;

        /// <summary>
        /// The value is fixed once the item is created. Only the display text can change
        /// afterwards.
        /// </summary>
        public FSListControlItem(string display, object valueItem)
        {
            m_DisplayItem = display;
            m_ValueItem = valueItem;
        }
        /// <summary>
        /// Default property of an Item class
        /// </summary>
        public string Text
        {
            get
            {
                return m_DisplayItem;
            }
            set
            {
                m_DisplayItem = value;
            }
        }
        /// <summary>
        /// Default property of an Item class
        /// </summary>
        public object Value
        {
            get
            {
                return m_ValueItem;
            }
        }

        public bool Selected
        {
            get
            {
                return m_selected;
            }
            set
            {
                m_selected = value;
            }
        }

        /// <summary>
        /// List controls show this text when no display member is set, so a null display string
        /// shows as empty.
        /// </summary>
        public override string ToString()
        {
            return m_DisplayItem;
        }
    }
}
