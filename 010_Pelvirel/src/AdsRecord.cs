/*
 * Holds an ordered set of named values and turns it into a single string and back again. Names are
 * looked up without regard to case through a dictionary, while a parallel list keeps the order in
 * which fields were added. ToString writes each field as a "|name:" prefix followed by a type
 * letter and the value in base64, and Deserialize splits that text to rebuild the record. Both
 * directions must agree on the same letter table.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Dynamic;
using System.Text;

namespace Pelvirel;

/* common data structure
 * 
 * zero or more fields of name:value pairs
 * where name is ascii characters and value is typed by the first letter
 * the value is base64 encoded
 * 
 */

public class AdsRecord
{
    [Serializable]
    public class Field
    {
        public string Name;
        public object Value;
    }

    /// <summary>
    /// Both collections hold the same Field objects, so a value changed through one is seen through
    /// the other.
    /// </summary>
    Dictionary<string, Field> fields = new(StringComparer.OrdinalIgnoreCase);
    readonly ArrayList fieldsArray = new();
    public AdsRecord()
    { }

    public AdsRecord(string base64_fieldsArray)
    {
        Deserialize(base64_fieldsArray);
    }

    public void Add(string fieldName, object value)
    {
        // An existing name keeps its place in the order and only has its value replaced.
        if (!fields.TryGetValue(fieldName, out var f))
        {
            f = new Field { Name = fieldName };
            fieldsArray.Add(f);
            fields.Add(f.Name, f);
        }
        f.Value = value;
    }

    public void Add(Field f)
    {
        // A field whose name is already present is ignored, so the first one wins.
        if (!fields.TryGetValue(f.Name, out _))
        {
            var item = f;
            fieldsArray.Add(item);
            fields.Add(item.Name, item);
        }
    }

    public void Clear()
    {
        fields.Clear();
        fieldsArray.Clear();
    }

    public Field GetField(string name)
    {
        if (!fields.TryGetValue(name, out var field))
        {
            return null;
        }

        return field;
    }

    public ArrayList GetFields()
    {
        // This returns the live list, not a copy, so changes a caller makes to it bypass the
        // dictionary.
        return fieldsArray;
    }

    public object FieldGet(string fieldName)
    {
        // An unknown name gives null from GetField, and reading Value on it throws.
        return GetField(fieldName).Value;
    }


    public override string ToString()
    {
        var fieldsText = "";
        // An empty record yields an empty string, and Deserialize turns that back into an empty
        // record.
        if (fieldsArray.Count > 0)
        {
            var builder = new StringBuilder();
            for (var i = 0; i < fieldsArray.Count; i++)
            {
                var f = (Field)fieldsArray[i];
                builder.Append("|" + f.Name + ":" + ValueToString(f.Value));
            }
            fieldsText = builder.ToString();
        }
        return fieldsText;
    }

    public string ValueToString(object value)
    {
        // Null and any type not listed stay as "Z", which StringToValue reads back as the int 0.
        // On a little-endian machine, the int 1 becomes "IAQAAAA==".
        string s = "Z";
        switch (value)
        {
            case int i:
                s = "I" + Convert.ToBase64String(BitConverter.GetBytes(i));
                break;
            case DateTime time:
                s = "T" + Convert.ToBase64String(BitConverter.GetBytes(time.Ticks));
                break;
            case short i:
                s = "S" + Convert.ToBase64String(BitConverter.GetBytes(i));
                break;
            case long i:
                s = "L" + Convert.ToBase64String(BitConverter.GetBytes(i));
                break;
            case string s1:
                s = "C" + Convert.ToBase64String(Encoding.UTF8.GetBytes(s1));
                break;
            case bool b:
                s = "B" + Convert.ToBase64String(BitConverter.GetBytes(b));
                break;
            case double i:
                s = "D" + Convert.ToBase64String(BitConverter.GetBytes(i));
                break;
            case TimeSpan span:
                s = "A" + Convert.ToBase64String(BitConverter.GetBytes(span.Ticks));
                break;
            case byte[] bytes:
                s = "E" + Convert.ToBase64String(bytes);
                break;
        }
        return s;
    }

    public object StringToValue(string s)
    {
        var c = s[0];
        // A bare type letter with no payload, such as "C" from an empty string or "E" from an
        // empty byte array, gives null bytes, and each case maps that to its empty value.
        var b = s.Length > 1 ? Convert.FromBase64String(s[1..]) : null;
        switch (c)
        {
            case 'I':
                return b != null ? BitConverter.ToInt32(b, 0) : 0;
            case 'T':
                return b != null ? new DateTime(BitConverter.ToInt64(b, 0)) : DateTime.MinValue;
            case 'S':
                return b != null ? BitConverter.ToInt16(b, 0) : (short)0;
            case 'L':
                return b != null ? BitConverter.ToInt64(b, 0) : 0;
            case 'C':
                return b != null ? Encoding.UTF8.GetString(b) : "";
            case 'B':
                return b != null ? BitConverter.ToBoolean(b, 0) : false;
            case 'D':
                return b != null ? BitConverter.ToDouble(b, 0) : 0.0;
            case 'A':
                return b != null ? new TimeSpan(BitConverter.ToInt64(b, 0)) : TimeSpan.MinValue;
            case 'E':
                return b ?? new byte[0];
            default:
                return 0;
        }
    }

    public virtual void Deserialize(string fields)
    {
        Clear();

        // The text starts with '|', so the first piece is empty and the loop starts at 1.
        var s = fields.Split('|');

        for (var i = 1; i < s.Length; i++)
        {
            // The first ':' splits name from value, so names must not contain ':' or '|'. Base64
            // never contains either character, so values can't break the split. A piece with no
            // ':' gives -1 and the slice throws.
            var j = s[i].IndexOf(':');
            var f = new Field
            {
                Name = s[i][..j],
                Value = StringToValue(s[i][(j + 1)..])
            };
            Add(f);
        }
    }
}
