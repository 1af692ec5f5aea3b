/*
 * Exposes each item of an IList as one record for the DBFConverter base, with one field per public
 * field of the given type rather than per property. An integer cursor indexes the list directly.
 * GoTop sets it to 0, Next increments it, Eof compares it with Count, and GetValues reads the item
 * at that index. Names, field definitions and values share the order of the fieldInfos array.
 */
using System.Collections;
using System.Reflection;

namespace Pelvirel
{
    /// <summary/>
    public class StructList2DBFConverter : DBFConverter
    {
        /// <summary>
        /// Index of the current record; GetValues can use it only while it is below list.Count.
        /// </summary>
        private int current = 0;
        private IList list;
        private System.Type type;
        private System.Reflection.FieldInfo[] fieldInfos;

        /// <summary>
        /// Initializes a new instance of the <see cref="StructList2DBFConverter"/> class.
        /// </summary>
        /// <param name="filename">File name</param>
        /// <param name="list">List object</param>
        /// <param name="type">Object type</param>
        public StructList2DBFConverter(string filename, IList list, System.Type type, bool adt)
            : base(filename, adt)
        {
            this.list = list;
            this.type = type;
            // Only public fields are picked up, so properties of the type are not exported.
            fieldInfos = type.GetFields();
        }

        /// <summary/>
        public override bool Eof()
        {
            return current >= list.Count;
        }

        /// <summary/>
        public override string[] GetFieldNames()
        {
            string[] retval = new string[fieldInfos.Length];
            for (int i = 0; i < retval.Length; i++)
            {
                retval[i] = fieldInfos[i].Name;
            }
            return retval;
        }

        /// <summary/>
        public override AdsField[] GetFields()
        {
            AdsField[] retval = new AdsField[fieldInfos.Length];
            AdsField pi;
            for (int i = 0; i < retval.Length; i++)
            {
                FieldInfoAttribute[] arr = (FieldInfoAttribute[])fieldInfos[i].GetCustomAttributes(typeof(FieldInfoAttribute), false);
                FieldInfoAttribute fi = (arr.Length != 0) ? arr[0] : null;
                pi.FieldName = ((fi != null) && (fi.Name != null)) ? fi.Name : fieldInfos[i].Name;
                pi.Index = -1;
                pi.FieldType = AdsFieldTypeConvertor.ConvertToAdsType(fieldInfos[i].FieldType);
                // The length comes only from the attribute; without an attribute it is 0.
                pi.FieldLen = (uint)(fi != null ? fi.Length : 0);
                pi.FieldDec = (fi != null) ? fi.Decimals : (ushort)0;
                pi.FieldDescription = "";
                retval[i] = pi;
            }
            return retval;
        }

        /// <summary/>
        public override int GetLength()
        {
            return list.Count;
        }

        /// <summary/>
        public override object[] GetValues()
        {
            object[] retval = new object[fieldInfos.Length];
            for (int i = 0; i < retval.Length; i++)
            {
                // Requires Eof to be false, since current is used directly as the list index.
                retval[i] =  fieldInfos[i].GetValue(list[current]);
            }
            return retval;
        }

        /// <summary/>
        public override void GoTop()
        {
            current = 0;
        }

        /// <summary/>
        public override void Next()
        {
            // Eof reports the end once current reaches list.Count; for example, a three-item list
            // ends after three calls to Next.
            current++;
        }
    }
}
