/*
 * Stands in for an object in a PropertyGrid. Each call to ICustomTypeDescriptor.GetProperties
 * builds one PropertySpecDescriptor per spec in the Properties list, ordered by Order. Each
 * descriptor carries attributes made from the spec's category, description, editor and converter
 * names, and its extra Attributes. When the grid reads or writes a property, the descriptor raises
 * the bag's GetValue or SetValue event with PropertySpecEventArgs naming the spec, and handlers
 * supply or take the value. The remaining descriptor members defer to TypeDescriptor for the bag's
 * own type, and no property is marked as default.
 */
using System.Collections;
using System.ComponentModel;

namespace System.Windows.Forms
{
    public delegate void PropertySpecEventHandler(object sender, PropertySpecEventArgs e);

    /// <summary>
    /// The property a PropertyBag asks the value of, or sets; handlers read or fill Value.
    /// </summary>
    public class PropertySpecEventArgs : EventArgs
    {
        public PropertySpecEventArgs(PropertySpec property, object val)
        {
            Property = property;
            Value = val;
        }

        public PropertySpec Property { get; }
        public object Value { get; set; }
    }

    /// <summary>
    /// An object a PropertyGrid shows with the properties its PropertySpecs describe instead of its
    /// own: values are asked for and handed on through GetValue and SetValue.
    /// </summary>
    public class PropertyBag : ICustomTypeDescriptor
    {
        /// <summary>
        /// The descriptors are rebuilt from this list on every GetProperties call, so specs added
        /// to or removed from it show up the next time the grid asks.
        /// </summary>
        protected List<PropertySpec> properties = new List<PropertySpec>();

        public List<PropertySpec> Properties => properties;

        public event PropertySpecEventHandler GetValue;
        public event PropertySpecEventHandler SetValue;

        protected virtual void OnGetValue(PropertySpecEventArgs e)
        {
            GetValue?.Invoke(this, e);
        }

        protected virtual void OnSetValue(PropertySpecEventArgs e)
        {
            SetValue?.Invoke(this, e);
        }

        /// <summary>
        /// Describes one spec to the grid and routes its reads and writes to the bag.
        /// </summary>
        private class PropertySpecDescriptor : PropertyDescriptor
        {
            private readonly PropertyBag bag;
            private readonly PropertySpec item;

            public PropertySpecDescriptor(PropertySpec item, PropertyBag bag, string name, Attribute[] attrs) : base(name, attrs)
            {
                this.bag = bag;
                this.item = item;
            }

            public override Type ComponentType => item.GetType();
            /// <summary>
            /// This is read-only only when the attributes built in GetProperties include
            /// ReadOnly(true), for example one passed in the spec's Attributes.
            /// </summary>
            public override bool IsReadOnly => Attributes.Matches(ReadOnlyAttribute.Yes);
            /// <summary>
            /// The fallbacks run in this order: the spec's PropertyType, then the type its TypeName
            /// resolves to, then object when neither gives a type.
            /// </summary>
            public override Type PropertyType => item.PropertyType ?? Type.GetType(item.TypeName) ?? typeof(object);

            public override bool CanResetValue(object component)
            {
                if (item.DefaultValue == null)
                    return false;
                // The current value is asked through the bag's GetValue event. A reset, through
                // ResetValue, then writes the default back through SetValue.
                return !GetValue(component).Equals(item.DefaultValue);
            }

            public override object GetValue(object component)
            {
                // Value starts as null, so the grid sees null when no handler sets it.
                var e = new PropertySpecEventArgs(item, null);
                bag.OnGetValue(e);
                return e.Value;
            }

            public override void ResetValue(object component) => SetValue(component, item.DefaultValue);

            public override void SetValue(object component, object value)
            {
                // The bag keeps no value itself: a SetValue handler must store it, or the next
                // read through GetValue will not see it.
                bag.OnSetValue(new PropertySpecEventArgs(item, value));
            }

            public override bool ShouldSerializeValue(object component)
            {
                var val = GetValue(component);
                if (item.DefaultValue == null && val == null)
                    return false;
                // With a default of 5, a value of 5 is not serialized, while 7 or null is. With no
                // default, only a non-null value is serialized.
                return val == null || !val.Equals(item.DefaultValue);
            }
        }

        AttributeCollection ICustomTypeDescriptor.GetAttributes() => TypeDescriptor.GetAttributes(this, true);
        string ICustomTypeDescriptor.GetClassName() => TypeDescriptor.GetClassName(this, true);
        string ICustomTypeDescriptor.GetComponentName() => TypeDescriptor.GetComponentName(this, true);
        TypeConverter ICustomTypeDescriptor.GetConverter() => TypeDescriptor.GetConverter(this, true);
        EventDescriptor ICustomTypeDescriptor.GetDefaultEvent() => TypeDescriptor.GetDefaultEvent(this, true);
        object ICustomTypeDescriptor.GetEditor(Type editorBaseType) => TypeDescriptor.GetEditor(this, editorBaseType, true);
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents() => TypeDescriptor.GetEvents(this, true);
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes) => TypeDescriptor.GetEvents(this, attributes, true);
        /// <summary>
        /// The grid hands the bag back as the component, but the descriptors use their own bag
        /// field, not the component.
        /// </summary>
        object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor pd) => this;

        PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty() => null;

        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties() => ((ICustomTypeDescriptor)this).GetProperties(new Attribute[0]);

        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes)
        {
            var props = new ArrayList();
            // OrderBy is a stable sort, so specs with the same Order keep their order in the list.
            foreach (var property in properties.OrderBy(p => p.Order))
            {
                var attrs = new ArrayList();
                if (property.Category != null)
                    attrs.Add(new CategoryAttribute(property.Category));
                if (property.Description != null)
                    attrs.Add(new DescriptionAttribute(property.Description));
                // The editor and converter are named only by type name, which TypeDescriptor
                // resolves when the grid needs them. An empty name adds no attribute.
                if (!string.IsNullOrEmpty(property.EditorTypeName))
                    attrs.Add(new EditorAttribute(property.EditorTypeName, typeof(System.Drawing.Design.UITypeEditor)));
                if (!string.IsNullOrEmpty(property.ConverterTypeName))
                    attrs.Add(new TypeConverterAttribute(property.ConverterTypeName));
                if (property.Attributes != null)
                    attrs.AddRange(property.Attributes);
                var attrArray = (Attribute[])attrs.ToArray(typeof(Attribute));
                // The spec's Name becomes the property's name in the grid.
                props.Add(new PropertySpecDescriptor(property, this, property.Name, attrArray));
            }
            return new PropertyDescriptorCollection((PropertyDescriptor[])props.ToArray(typeof(PropertyDescriptor)));
        }
    }
}
