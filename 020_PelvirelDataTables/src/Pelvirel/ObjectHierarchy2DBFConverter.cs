using System;
using System.Collections;
using System.Reflection;

namespace Pelvirel
{
    /// <summary>
    /// Converter for converting an object hierarchy to record sets. Properties with the <see cref="FieldInfoAttribute"/>
    /// attached will be converted to fields.
    /// </summary>
    public class ObjectHierarchy2DBFConverter: DBFConverter
    {
        /// <summary>
        /// One PropertyInfo array per entry of types, in the same order. GetValues walks these
        /// arrays to place each level's values.
        /// </summary>
        private System.Collections.ArrayList props;
        /// <summary>
        /// types[0] is the type of the root object itself. types[i + 1] is the type of the elements
        /// reached through enumerators[i].
        /// </summary>
        private System.Type[] types;
        private System.Reflection.PropertyInfo[] propInfos;

        private object obj;
        /// <summary>
        /// voc[i] is true while enumerators[i] sits on an element. Only voc[0] decides Eof.
        /// </summary>
        private bool[] voc;
        private IEnumerator[] enumerators;

        /// <summary>
        /// Initializes a new instance of the <see cref="ObjectHierarchy2DBFConverter"/> class.
        /// </summary>
        /// <param name="filename">File name.</param>
        /// <param name="obj">Root object.</param>
        /// <param name="types">Collection of types used for converting.</param>
        public ObjectHierarchy2DBFConverter(string filename, object obj, System.Type[] types)
            : base(filename)
        {
            this.obj = obj;
            this.types = types;
            props = new ArrayList();
            
            int j = 0;          //Number of (all) property infos
            for (int i = 0; i < this.types.Length; i++)
            {
                //Add each property to an arraylist
                PropertyInfo[] pis = this.types[i].GetProperties();
                ArrayList arrProp = new ArrayList();
                foreach (PropertyInfo pi in pis)
                {
                    FieldInfoAttribute[] fia = (FieldInfoAttribute[])pi.GetCustomAttributes(typeof(FieldInfoAttribute), false);
                    // Only properties carrying FieldInfoAttribute become fields. A type without
                    // any still adds an empty array, so it keeps its slot in props.
                    if (fia.Length != 0)
                        arrProp.Add(pi);
                }
                j += arrProp.Count;
                //And put the propertyinfos of each type in an array
                PropertyInfo[] propInf = new PropertyInfo[arrProp.Count];
                arrProp.CopyTo(propInf);
                props.Add(propInf);
            }
            //And put all property infos in an array
            propInfos = new System.Reflection.PropertyInfo[j];
            // Flattened in types order, so columns are the root properties first and then each
            // nesting level. Example: 2, 3 and 1 attributed properties give 6 columns, with the
            // levels starting at 0, 2 and 5.
            int k = 0;
            for (int i = 0; i < props.Count; i++)
            {
                ((PropertyInfo[])props[i]).CopyTo(propInfos, k);
                k += ((PropertyInfo[])props[i]).Length;
            }
        }

        public override bool Eof()
        {
            // Valid only after GoTop, which creates voc. The hierarchy is exhausted once the
            // outermost enumerator runs past its last element.
            return !voc[0];
        }

        public override string[] GetFieldNames()
        {
            string[] retval = new string[propInfos.Length];
            for (int i = 0; i < retval.Length; i++)
            {
                FieldInfoAttribute[] fia = (FieldInfoAttribute[])propInfos[i].GetCustomAttributes(typeof(FieldInfoAttribute), false);
                FieldInfoAttribute fi = (fia.Length == 0) ? null : fia[0];
                retval[i] = ((fi != null) && (fi.Name != null)) ? fi.Name : propInfos[i].Name;
            }
            return retval;
        }

        public override AdsField[] GetFields()
        {
            AdsField[] retval = new AdsField[propInfos.Length];
            AdsField pi = default;
            for (int i = 0; i < retval.Length; i++)
            {
                FieldInfoAttribute[] fia = (FieldInfoAttribute[])propInfos[i].GetCustomAttributes(typeof(FieldInfoAttribute), false);
                FieldInfoAttribute fi = (fia.Length == 0) ? null : fia[0];
                pi.FieldName = ((fi != null) && (fi.Name != null)) ? fi.Name : propInfos[i].Name;
                pi.Index = -1;
                pi.FieldType = AdsFieldTypeConvertor.ConvertToAdsType(propInfos[i].PropertyType);
                pi.FieldDec = (fi != null) ? fi.Decimals : (ushort)0;
                pi.FieldLen = ((fi != null) && (fi.Length > 0)) ? fi.Length : AdsFieldTypeConvertor.ConvertToAdsFieldLen(propInfos[i].PropertyType, pi.FieldDec);
                pi.FieldDescription = "";
                retval[i] = pi;
            }
            return retval;
        }

        public override int GetLength()
        {
            int retval = 0;
            // Counts rows without walking the innermost level. It iterates the d outer levels and
            // adds the Count of each innermost collection. Example: with four types, d is 2, and
            // two second-level items holding 3 and 4 elements give 7. With two types, d is 0 and the
            // rows are the root collection's own elements.
            int d = types.Length - 2;
            if (d == 0) return ((ICollection)obj).Count;
            IEnumerator[] e = new IEnumerator[d];
            bool[] v = new bool[d];
            e[0] = ((ICollection)obj).GetEnumerator();
            v[0] = e[0].MoveNext();
            for (int i = 1; i < d; i++)
            {
                if (v[i - 1])
                {
                    e[i] = ((ICollection)e[i - 1].Current).GetEnumerator();
                    v[i] = e[i].MoveNext();
                }
                else
                    e[i] = new object[0].GetEnumerator();
            }
            // Advances the same way as Next: the deepest counted level first, then its parents. A
            // level left without an element, below an empty collection, adds nothing.
            while (v[0])
            {
                if (v[d - 1]) retval += ((ICollection)e[d - 1].Current).Count;
                for (int i = d - 1; i >= 0; i--)
                {
                    if (v[i] = e[i].MoveNext())
                    {
                        for (int j = i + 1; j < d; j++)
                        {
                            e[j] = v[j - 1] ? ((ICollection)e[j - 1].Current).GetEnumerator() : new object[0].GetEnumerator();
                            v[j] = e[j].MoveNext();
                        }
                        break;
                    }
                }
            }
            return retval;
        }

        public override object[] GetValues()
        {
            object[] retval = new object[propInfos.Length];
            int i = 0;
            // Root properties are read from obj itself and fill the first columns.
            PropertyInfo[] ppis = (PropertyInfo[])props[0];
            for (int j = i; j < ppis.Length; j++)
            {
                object value = ppis[j].GetValue(obj, null);
                // An unset DateTime (MinValue) becomes null so that the date is written blank.
                if ((value is DateTime) && (DateTime)value == DateTime.MinValue) value = null;
                retval[j] = value;
            }
            i += ppis.Length;
            // Each level's values come from its enumerator's current element. The offset i keeps
            // them in propInfos order.
            for (int j = 0; j < enumerators.Length; j++)
            {
                PropertyInfo[] pis = (PropertyInfo[])props[j + 1];
                for (int k = 0; k < pis.Length; k++)
                {
                    object value = pis[k].GetValue(enumerators[j].Current, null);
                    if ((value is DateTime) && (DateTime)value == DateTime.MinValue) value = null;
                    retval[i + k] = value;
                }
                i += pis.Length;
            }
            return retval;
        }

        public override void GoTop()
        {
            // One enumerator per nesting level below the root. This must run before Eof, GetValues
            // or Next, which rely on enumerators and voc.
            int l = types.Length - 1;
            enumerators = new IEnumerator[l];
            voc = new bool[l];
            enumerators[0] = ((System.Collections.ICollection)obj).GetEnumerator();
            voc[0] = enumerators[0].MoveNext();
            for (int i = 1; i < l; i++)
            {
                if (voc[i - 1])
                {
                    enumerators[i] = ((System.Collections.ICollection)enumerators[i - 1].Current).GetEnumerator();
                    voc[i] = enumerators[i].MoveNext();
                }
                else
                    enumerators[i] = new object[0].GetEnumerator();
            }
            // An empty child collection gives no row, so Next moves on to the first element that
            // has children on every level.
            if (!voc[l - 1]) Next();
        }

        public override void Next()
        {
            int l = types.Length - 1;
            // Advances the innermost level first. When it is exhausted the parent moves on, and
            // every deeper level restarts on the children of the parent's new element. Once the
            // outermost level runs out, voc[0] is false and Eof reports true. A parent whose child
            // collection is empty gives no row: the search starts again from the innermost level.
            for (int i = l - 1; i >= 0; i--)
            {
                if (voc[i] = enumerators[i].MoveNext())
                {
                    for (int j = i + 1; j < l; j++)
                    {
                        enumerators[j] = voc[j - 1] ? ((System.Collections.ICollection)enumerators[j - 1].Current).GetEnumerator() : new object[0].GetEnumerator();
                        voc[j] = enumerators[j].MoveNext();
                    }
                    if (voc[l - 1]) return;
                    i = l;
                }
            }
        }
    }
}
