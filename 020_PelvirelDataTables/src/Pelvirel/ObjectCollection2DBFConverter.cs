/*
 * Exposes each element of an ICollection as one record for the DBFConverter base, with one field
 * per public property of the given type. The constructor primes a single IEnumerator and caches
 * the property array. Field names, field definitions and values therefore line up by the same
 * index over propInfos. Eof, GoTop and Next drive the enumerator, and GetValues reads whichever
 * element it currently points at.
 */
using System.Reflection;
using System.Collections;

namespace Pelvirel
{
    /// <summary/>
    public class ObjectCollection2DBFConverter: DBFConverter
    {
        /// <summary>
        /// Read once in the constructor; every per-field array the class builds has this length and
        /// this order.
        /// </summary>
        private PropertyInfo[] propInfos;
        /// <summary>
        /// Holds the result of the last MoveNext; it is true from the start when the collection is
        /// empty.
        /// </summary>
        private bool eof = false;
        private ICollection list;
        private System.Type type;
        private System.Collections.IEnumerator enumerator;

        ///<summary>
        ///Create a new instance of the <see cref="ObjectCollection2DBFConverter">ObjectCollection2DBFConverter</see>
        ///component.
        ///</summary>
        ///<param name="filename">Filename</param>
        ///<param name="list">Source object</param>
        ///<param name="type">Object type</param>
        public ObjectCollection2DBFConverter(string filename, ICollection list, System.Type type)
            : base(filename)
        {
            this.list = list;
            this.type = type;
            enumerator = list.GetEnumerator();
            // Primes the cursor on the first element, so GetValues can read Current before any
            // call to Next.
            eof = !enumerator.MoveNext();
            propInfos = type.GetProperties();
        }

        /// <summary/>
        public override bool Eof()
        {
            return eof;
        }

        /// <summary/>
        public override string[] GetFieldNames()
        {
            string[] retval = new string[propInfos.Length];
            for (int i = 0; i < retval.Length; i++)
            {
                FieldInfoAttribute[] arr = (FieldInfoAttribute[])propInfos[i].GetCustomAttributes(typeof(FieldInfoAttribute), false);
                FieldInfoAttribute fia = ((arr != null) && (arr.Length > 0)) ? arr[0] : null;
                // A property marked Ignore leaves its slot null. Otherwise the attribute Name
                // wins, and without one the property name is passed through FString.SubStr with 0
                // and 8.
                if ((fia == null) || !fia.Ignore)
                    retval[i] = ((fia != null) && (fia.Name != null)) ? fia.Name : FString.SubStr(propInfos[i].Name, 0, 8);
            }
            return retval;
        }

        /// <summary/>
        public override AdsField[] GetFields()
        {
            AdsField[] retval = new AdsField[propInfos.Length];
            AdsField ppi = default;
            for (int i = 0; i < retval.Length; i++)
            {
                FieldInfoAttribute[] arr = (FieldInfoAttribute[])propInfos[i].GetCustomAttributes(typeof(FieldInfoAttribute), false);
                FieldInfoAttribute fi = (arr.Length != 0) ? arr[0] : null;
                ppi.FieldName = ((fi != null) && (fi.Name != null)) ? fi.Name : FString.SubStr(propInfos[i].Name, 0, 8);
                ppi.Index = -1;
                // When AsFieldType is set, it replaces the declared property type for the column
                // type; GetValues applies the matching string conversion.
                ppi.FieldType = AdsFieldTypeConvertor.ConvertToAdsType((fi != null) && (fi.AsFieldType != null) ? fi.AsFieldType : (System.Type)propInfos[i].PropertyType);
                ppi.FieldDec = (fi != null) ? fi.Decimals : (ushort)0;
                // A positive attribute Length is used as is. Otherwise the length is derived from
                // the property type and the decimals set just above, so FieldDec must be assigned
                // first.
                ppi.FieldLen = ((fi != null) && (fi.Length > 0)) ? fi.Length : AdsFieldTypeConvertor.ConvertToAdsFieldLen(propInfos[i].PropertyType, ppi.FieldDec);
                ppi.FieldDescription = "";
                // ppi is reused on every iteration, and each assignment stores a copy of the
                // struct.
                retval[i] = ppi;
            }
            return retval;
        }

        /// <summary/>
        public override int GetLength()
        {
            // Counts all elements, whatever the cursor position.
            return list.Count;
        }

        /// <summary/>
        public override object[] GetValues()
        {
            object[] retval = new object[propInfos.Length];
            for (int i = 0; i < retval.Length; i++)
            {
                FieldInfoAttribute[] arr = (FieldInfoAttribute[])propInfos[i].GetCustomAttributes(typeof(FieldInfoAttribute), false);
                FieldInfoAttribute fi = ((arr != null) && (arr.Length > 0)) ? arr[0] : null;
                if ((fi != null) && (fi.AsFieldType != null) && (fi.AsFieldType == typeof(string)))
                {
                    // Properties exported as string columns are converted with ToString, and a
                    // null value stays null instead of throwing.
                    retval[i] = propInfos[i].GetValue(enumerator.Current, null)?.ToString();
                }
                else
                    retval[i] = propInfos[i].GetValue(enumerator.Current, null);
            }
            return retval;
        }

        /// <summary/>
        public override void GoTop()
        {
            // Rewinds, then moves onto the first element again, as the constructor does.
            enumerator.Reset();
            eof = !enumerator.MoveNext();
        }

        /// <summary/>
        public override void Next()
        {
            eof = !enumerator.MoveNext();
        }
    }
}
