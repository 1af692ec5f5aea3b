/*
 * Builds a PropertyBag that describes the public properties of an arbitrary object, so a property
 * grid can show and edit them. Create reads each property's attributes to pick its display name,
 * category, description, default value and type converter. Category and description values of
 * exactly four characters that parse to a positive number are looked up as resource strings.
 * Properties without both a getter and a setter, properties marked non-browsable, and properties
 * marked commercial while commercial parties are off are left out. Each kept PropertySpec records
 * the position of its PropertyInfo, and value reads and writes use that position to reach the
 * wrapped object through reflection.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using Pelvirel;
using System.ComponentModel;
using System.Resources;
using Pelvirel.Controls;

namespace System.Windows.Forms
{
    public class PropertyBagObject : PropertyBag
    {
        public static PropertyBagObject Create(object obj, ResourceManager resmanager)
        {
            PropertyBagObject bag = new PropertyBagObject();
            // obj must not be null, since its runtime type supplies the property list.
            bag.obj = obj;

            // Kept for the bag's lifetime; each spec's Index points into this array.
            bag.propertyInfos  = obj.GetType().GetProperties();
            // Counts every property, including the ones left out, so Index always matches the
            // position in propertyInfos and not the position in bag.properties.
            int index = 0;
            foreach (PropertyInfo info in bag.propertyInfos)
            {
                // When this flag is true the property is excluded. It starts true for a property
                // that lacks a getter or a setter.
                bool bBrowsable = !info.CanRead || !info.CanWrite;
                string name = info.Name;
                string category = null;
                string description = null;
                Type type = info.PropertyType;
                object defaultValue = null;
                string typeConverter = "";

                // Attributes not handled in the chain below are copied unchanged onto the spec for
                // the grid.
                ArrayList ForPropertyGrid = new ArrayList(); //hier worden alle attributen in geplaatst die niet hierboven staan

                // Passing true also includes attributes inherited from base declarations.
                object[] atts = info.GetCustomAttributes(true);
                foreach (object att in atts)
                {
                    if (att is Pelvirel.FieldDescAttribute)
                    {
                        // The display name becomes the resource string for the attribute's
                        // ResourceID.
                        name = GlobalSettings.GetResString (((Pelvirel.FieldDescAttribute)att).ResourceID);
                    }
                    else if (att is System.ComponentModel.CategoryAttribute)
                    {
                        // A category such as "1203" (four characters, positive number) is replaced
                        // by GetResString(1203). Any other text, for example "0000", is used as
                        // written.
                        if (((System.ComponentModel.CategoryAttribute)att).Category.Length == 4 && FString.ToInt(((System.ComponentModel.CategoryAttribute)att).Category) > 0)
                        {
                            category = GlobalSettings.GetResString(FString.ToInt(((System.ComponentModel.CategoryAttribute)att).Category));
                        }
                        else
                            category = ((System.ComponentModel.CategoryAttribute)att).Category;
                    }
                    else if (att is System.ComponentModel.DescriptionAttribute)
                    {
                        // Follows the same four-character resource rule as the category.
                        if (((System.ComponentModel.DescriptionAttribute)att).Description.Length == 4 && FString.ToInt(((System.ComponentModel.DescriptionAttribute)att).Description) > 0)
                        {
                            description = GlobalSettings.GetResString(FString.ToInt(((System.ComponentModel.DescriptionAttribute)att).Description));
                        }
                        else
                            description = ((System.ComponentModel.DescriptionAttribute)att).Description;
                    }
                    else if (att is System.ComponentModel.BrowsableAttribute)
                    {
                        // The OR means an exclusion is never undone: Browsable(true) cannot bring
                        // back a property that lacks a getter or a setter.
                        bBrowsable = bBrowsable || !((System.ComponentModel.BrowsableAttribute)att).Browsable;
                    }
                    else if (att is System.ComponentModel.DefaultValueAttribute)
                    {
                        defaultValue = ((System.ComponentModel.DefaultValueAttribute)att).Value;
                    }
                    else if (att is System.ComponentModel.TypeConverterAttribute)
                    {
                        // Only the converter's type name is kept and passed to the spec.
                        typeConverter = ((System.ComponentModel.TypeConverterAttribute)att).ConverterTypeName;
                    }
                    else if (att is System.ComponentModel.IsCommercieelAttribute)
                    {
                        // A property marked commercial is excluded while
                        // GlobalSettings.CommercielePartijen is false.
                        if (!((bool)GlobalSettings.CommercielePartijen) && ((System.ComponentModel.IsCommercieelAttribute)att).Commercieel == true)
                        {
                            bBrowsable = true;
                        }
                    }
                    else
                        ForPropertyGrid.Add(att);
                }


                if (!bBrowsable)
                {
                    PropertySpec pd = new PropertySpec(name, type, category, description, defaultValue, "", typeConverter );
                    pd.Index = index;
                    // Every leftover entry came from GetCustomAttributes, so the typed Attribute[]
                    // conversion succeeds.
                    pd.Attributes = (Attribute[])ForPropertyGrid.ToArray(typeof(Attribute));

                    bag.properties.Add(pd);
                }
                index++;
            }

            // Wires the event path to the same reflection accessors used by the overrides below.
            bag.GetValue += new PropertySpecEventHandler(bag.GetValueObject);
            bag.SetValue += new PropertySpecEventHandler(bag.SetValueObject);

            return bag;
        }
        public object Object
        {
            get { return obj; }
        }
        /// <summary>
        /// Reads through the PropertyInfo at the spec's Index, which is its position among all the
        /// type's properties.
        /// </summary>
        private void GetValueObject(object sender, PropertySpecEventArgs e)
        {
            e.Value = propertyInfos[e.Property.Index].GetValue(obj,null);
        }
        private void SetValueObject(object sender, PropertySpecEventArgs e)
        {
            propertyInfos[e.Property.Index].SetValue(obj, e.Value,null);
        }

        /// <summary>
        /// Handles the GetValue event of the propertyBag control.
        /// </summary>
        /// <param name="e">A <see cref="System.Windows.Forms.PropertySpecEventArgs"/> that contains the event data.</param>
        protected override void OnGetValue(PropertySpecEventArgs e)
        {
            // Reads the wrapped object's property directly and does not call the base OnGetValue.
            e.Value = propertyInfos[e.Property.Index].GetValue(obj, null);
        }
        /// <summary>
        /// Handles the SetValue event of the propertyBag control.
        /// </summary>
        /// <param name="e">A <see cref="System.Windows.Forms.PropertySpecEventArgs"/> that contains the event data.</param>
        protected override void OnSetValue(PropertySpecEventArgs e)
        {
            // Writes to the wrapped object directly, without calling the base OnSetValue.
            propertyInfos[e.Property.Index].SetValue(obj, e.Value, null);
        }

        private object obj;
        private PropertyInfo[] propertyInfos;
    }
}
