using System;
using System.Text;
using System.Collections;


namespace Pelvirel
{
	/// <summary>
    /// AdsRecord class.
    /// Defines records with variable contents.
    /// It is used to implement client-server communication by encoding/decoding records with variable fields.
	/// </summary>
	public class AdsRecord
	{
        /// <summary>
        /// Both collections must change together: the table finds fields by name, the list keeps
        /// insertion order for encoding.
        /// </summary>
        private Hashtable fields=new Hashtable();
        private ArrayList fieldsArray=new ArrayList();

        //=======================================================================
        // METHODS
    	//=======================================================================
        /// <summary>
        /// AdsRecord constructor. Creates an empty AdsRecord.
        /// </summary>
        public AdsRecord()
        {
        }


        /// <summary>
        /// AdsRecord constructor. Creates an AdsRecord with the encoded contents of a string of base64 chars.
        /// </summary>
        public AdsRecord(String base64_fieldsArray)
        {
            this.Deserialize (base64_fieldsArray);
        }

        //=======================================================================
        /// <summary>
        /// Add method. 
        /// Adds a field to the record. 
        /// </summary>
        public void Add(String fieldName, Object value)
        {
            Field f=(Field)fields[fieldName];
            if (f==null) 
            {
                f=new Field();
                f.Name=fieldName;
                fieldsArray.Add(f);
                fields.Add(f.Name, f);
            }
            // An existing name keeps its original position; only its value changes.
            f.Value=value;
        }
        /// <summary>
        /// Add method. 
        /// Add a field to the record. 
        /// </summary>
        public void Add(Field f)
        {
            // Unlike Add(name, value), a field whose name already exists is ignored and the old
            // value stays.
            Field f_old=(Field)fields[f.Name];
            if (f_old==null) 
            {
                f_old=f;
                fieldsArray.Add(f_old);
                fields.Add(f_old.Name, f_old);
            }
        }
        /// <summary>
        /// Clear method. 
        /// Clear the record, eliminating all the fields.
        /// </summary>
        public void Clear()
        {
            fields.Clear();
            fieldsArray.Clear();
        }

        /// <summary>
        /// GetField method. 
        /// Retrieves the field with the specified name.
        /// </summary>
        public Field GetField(String name)
        {
            return (Field)fields[name];
        }

        /// <summary>
        /// GetFields method. 
        /// Gets the array with the all the fields in the record.
        /// </summary>
        public ArrayList GetFields()
        {
            // This is the live list, so changes made through it bypass the name table.
            return fieldsArray;
        }
        /// <summary>
        /// FieldGet method. 
        /// Retrieves the value of the field with the specified name.
        /// </summary>
        public Object FieldGet(String fieldName)
        {
            // An unknown name makes GetField return null, and reading Value then throws.
            return GetField(fieldName).Value;
        }

        /// <summary>
        /// ToString method. 
        /// Codes the record in a string.
        /// </summary>
        public override String ToString()
        {
            string s = "";
            if (fieldsArray.Count > 0)
            {
                StringBuilder sb = new StringBuilder();
                for(int i = 0; i < fieldsArray.Count; i++)
                {
                    Field f = (Field)fieldsArray[i];
                    // Each field becomes "|name:" plus a type tag and Base64 payload, e.g. int 1
                    // named "n" gives "|n:IAQAAAA==" on a little-endian machine.
                    sb.Append("|" + f.Name + ":" + ValueToString(f.Value));
                }
                s = sb.ToString();
            }
            return s;
        }

        /// <summary>
        /// ValueToString method.
        /// Codes the value of a field to a string.
        /// </summary>
        public String ValueToString(Object value)
        {
            // Null and any type not listed below are written as the bare tag "Z" with no payload.
            String s = "Z";
            if (value is int) s = "I" + Convert.ToBase64String(BitConverter.GetBytes((int)value));
            else if (value is DateTime) s = "T" + Convert.ToBase64String(BitConverter.GetBytes(((DateTime)value).Ticks));
            else if (value is short) s = "S" + Convert.ToBase64String(BitConverter.GetBytes((short)value));
            else if (value is long) s = "L" + Convert.ToBase64String(BitConverter.GetBytes((long)value));
            else if (value is String) s = "C" + Convert.ToBase64String(Encoding.UTF8.GetBytes((String)value));
            else if (value is bool) s = "B" + Convert.ToBase64String(BitConverter.GetBytes((bool)value));
            else if (value is double) s = "D" + Convert.ToBase64String(BitConverter.GetBytes((double)value));
            else if (value is TimeSpan) s = "A" + Convert.ToBase64String(BitConverter.GetBytes(((TimeSpan)value).Ticks));
            else if (value is byte[]) s = "E" + Convert.ToBase64String((byte[])value);

            return s;
        }
        /// <summary>
        /// StringToValue method.
        /// Gets the value of a field that is coded in a string.
        /// </summary>
        public Object StringToValue(string s)
        {
            // An empty string has no tag and throws here.
            char c = s[0];
            // A tag with no payload decodes to that type's default below, e.g. "A" gives
            // TimeSpan.MinValue, not zero.
            byte[] data = s.Length > 1 ? Convert.FromBase64String(s.Substring(1)) : null;
            switch (c)
            {
                case 'I': return (data != null ? BitConverter.ToInt32(data, 0) : 0);
                case 'T': return (data != null ? new DateTime(BitConverter.ToInt64(data, 0)) : DateTime.MinValue);
                case 'S': return (data != null ? BitConverter.ToInt16(data, 0) : (short)0);
                case 'L': return (data != null ? BitConverter.ToInt64(data, 0) : 0L);
                case 'C': return (data != null ? Encoding.UTF8.GetString(data) : "");
                case 'B': return (data != null ? BitConverter.ToBoolean(data, 0) : false);
                case 'D': return (data != null ? BitConverter.ToDouble(data, 0) : 0.0);
                case 'A': return ((data != null) ? new TimeSpan(BitConverter.ToInt64(data, 0)) : TimeSpan.MinValue);
                case 'E': return (data != null ? data : new byte[0]);
                // "Z" (null or an unsupported type) comes back as the int 0, not null.
                default: return 0;
            }
        }
        
        /// <summary>
        /// Deserialize method. 
        /// Decodes the fields of the record from the encoded string.
        /// </summary>
        public virtual void Deserialize(string fields)
        {
            // Clearing first means a decode replaces the record rather than merging into it.
            this.Clear();
            // Field 0 is skipped because an encoded record starts with "|", so the text before the
            // first separator is empty; an empty input string yields no fields.
            string[] ss = fields.Split('|');
            for (int i = 1; i < ss.Length; i++)
            {
                // The name ends at the first ':'; a segment with no ':' makes Substring throw.
                int p = ss[i].IndexOf(':');
                Field newField = new Field();
                newField.Name = ss[i].Substring(0, p);
                newField.Value = StringToValue(ss[i].Substring(p + 1));
                // Add(Field) keeps the first field of a name, so a later duplicate in the input is
                // dropped.
                Add(newField);
            }
        }



        //=======================================================================
        // FIELDS
        //=======================================================================
        [Serializable] public class Field
        {
            public String Name;
            public Object Value;
        }
    }
}
