namespace System.Windows.Forms
{
    /// <summary>
    /// Property bag whose values live in a private hashtable keyed by property name; a spec with no
    /// stored value reads back as null.
    /// </summary>
    public class PropertyTable : PropertyBag
    {

        public PropertyTable()
        {
            propValues = new System.Collections.Hashtable();
        }
        private System.Collections.Hashtable propValues;

        public object this[string key]
        {
            get { return propValues[key]; }
            set { propValues[key] = value; }
        }
        /// <summary>
        /// Handles the GetValue event of the propertyBag control.
        /// </summary>
        /// <param name="e">A <see cref="System.Windows.Forms.PropertySpecEventArgs"/> that contains the event data.</param>
        protected override void OnGetValue(PropertySpecEventArgs e)
        {
            // The stored value is placed on the event args before the base call, so base handlers
            // receive it already filled in.
            e.Value = propValues[e.Property.Name];
            base.OnGetValue(e);
        }
        /// <summary>
        /// Handles the SetValue event of the propertyBag control.
        /// </summary>
        /// <param name="e">A <see cref="System.Windows.Forms.PropertySpecEventArgs"/> that contains the event data.</param>
        protected override void OnSetValue(PropertySpecEventArgs e)
        {
            propValues[e.Property.Name] = e.Value;
            base.OnSetValue(e); 
        }

    }
}
