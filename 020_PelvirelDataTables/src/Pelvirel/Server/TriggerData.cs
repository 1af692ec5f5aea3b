/*
 * Describes one table change reported by a trigger and converts it to and from the text format the
 * listener receives. A message holds triggers, each ended by ';'. Each trigger is a
 * comma-separated list: subscription ID, table name, record number, event code, user connection ID
 * and sequence ID, then an optional old record, new record and user data. User data is a
 * ':'-separated list of name=value pairs; each value starts with a type letter, which
 * SerializeValue writes and DeserializeValue reads. Nothing is escaped, so names and values must
 * not contain ',', ';' or ':', and names must not contain '='.
 */
using System;
using Pelvirel.Data;

namespace Pelvirel.Server
{
    public class TriggerData
    {
        public TriggerData()
        {
        }

        #region change enum name here also
        public enum EventType
        {
            Unknown = 0,
            Insert = 1,
            Update = 2,
            Delete = 3
        }
        #endregion

        string _TableName = "";
        int _RecNo = 0;
        int _SubscriptionID;
        long _SequenceID = 0;
        int _UserConnectionID = 0;
        /// <summary>
        /// The default event is Insert, so a fresh instance reports IsNewRecord.
        /// </summary>
        EventType _Event = EventType.Insert;
        AdsRecord _OldRecord;
        AdsRecord _NewRecord;
        AdsRecordCache _FieldValues;

        public string TableName
        {
            get {
                return _TableName;
            }
            set {
                _TableName = value;
            }
        }

        public int RecNo
        {
            get {
                return _RecNo;
            }
            set {
                _RecNo = value;
            }
        }

        public int SubscriptionID
        {
            get {
                return _SubscriptionID;
            }
            set {
                _SubscriptionID = value;
            }
        }

        public long SequenceID
        {
            get {
                return _SequenceID;
            }
            set {
                _SequenceID = value;
            }
        }

        public int UserConnectionID
        {
            get {
                return _UserConnectionID;
            }
            set {
                _UserConnectionID = value;
            }
        }

        public EventType Event
        {
            get {
                return _Event;
            }
            set {
                _Event = value;
            }
        }

        public AdsRecord OldRecord
        {
            get {
                return _OldRecord;
            }
            set {
                _OldRecord = value;
            }
        }

        public AdsRecord NewRecord
        {
            get {
                return _NewRecord;
            }
            set {
                _NewRecord = value;
            }
        }

        public AdsRecordCache FieldValues
        {
            get {
               if (_FieldValues == null)
               {
                  // Created on first access, so this getter never returns null.
                  _FieldValues = new AdsRecordCache();
               }
               return _FieldValues;
            }
        }

        public bool IsNewRecord
        {
            get {
                return Event == EventType.Insert;
            }
        }

        public bool IsDeletedRecord
        {
            get {
                return Event == EventType.Delete;
            }
        }

        public bool IsUpdatedRecord
        {
            get {
                return Event == EventType.Update;
            }
        }

        public static TriggerData[] ParseAll(string message)
        {
            TriggerData[] triggers = null;

            // The last piece is dropped as the text after the final ';'. For example,
            // "1,A,5,2,0,9,,,;2,A,6,1,0,10,,,;" splits into three pieces and yields two triggers.
            // A message with no ';' yields null, not an empty array.
            string[] all = message.Split(';');

            if (all.Length > 1)
            {
                triggers = new TriggerData[all.Length - 1];
                for (int i = 0; i < all.Length - 1; i++)
                {
                    triggers[i] = TriggerData.Parse(all[i]);
                }
            }

            return triggers;
        }

        public static TriggerData Parse(string message)
        {
            TriggerData triggerData = new TriggerData();

            // At least six fields are required, or indexing throws. In "7,ORDERS,12,2,3,40" the
            // fields map in order to subscription ID, table name, record number, event code (2 is
            // Update), user connection ID and sequence ID.
            string[] arr = message.Split(',');

            triggerData.SubscriptionID = FString.ToInt(arr[0]);
            triggerData.TableName = arr[1];
            triggerData.RecNo = FString.ToInt(arr[2]);
            // The cast accepts any integer, so codes outside 0 to 3 are kept as unnamed enum
            // values.
            triggerData.Event = (EventType)FString.ToInt(arr[3]);
            triggerData.UserConnectionID = FString.ToInt(arr[4]);
            triggerData.SequenceID = FString.ToLong(arr[5]);
            int n = 6;
            if (arr.Length > n)
            {
                // An empty field leaves the record null.
                triggerData.OldRecord = (arr[n].Length > 0) ? new AdsRecord(arr[n]) : null;
            }

            n++;
            if (arr.Length > n)
            {
                triggerData.NewRecord = (arr[n].Length > 0) ? new AdsRecord(arr[n]) : null;
            }

            n++;
            if (arr.Length > n)
            {
                string[] userdatapairs = arr[n].Split(':');
                for (int i = 0; i < userdatapairs.Length; i++)
                {
                    // The first '=' splits name from value, so a value may itself contain '='. A
                    // pair without '=' is skipped, and a repeated name throws from AddField.
                    int e = userdatapairs[i].IndexOf('=');
                    if (e < 0)
                        continue;
					
                    triggerData.FieldValues.AddField(
                        userdatapairs[i].Substring(0, e), 
                        DeserializeValue(userdatapairs[i].Substring(e+1)));
                }
            }

            return triggerData;
        }

        public static object DeserializeValue(string val)
        {
            string data = val.Substring(1);
            switch (val[0])
            {
                case 'L' :
                    return FString.ToLong(data);
                case 'I' :
                    return FString.ToInt(data);
                case 'C' :
                    return data;
                case 'D' :
                    return double.Parse(data, System.Globalization.CultureInfo.InvariantCulture);
            }
            // An unknown tag returns the text after it as a string: "X12" gives "12".
            return data;
        }

        public static string SerializeValue(object val)
        {
            // A null value throws here.
            switch (System.Type.GetTypeCode(val.GetType()))
            {
                case TypeCode.Int32 :
					return "I" + val.ToString();
                case TypeCode.Int64 :
                    return "L" + val.ToString();
                case TypeCode.String :
                    return "C" + val.ToString();
                case TypeCode.Double :
                    // Doubles are written with five decimals, so 3.14159265 becomes "D3.14159" and
                    // reads back rounded.
                    return "D" + ((double)val).ToString("F5", System.Globalization.CultureInfo.InvariantCulture);
            }
            // Other types such as short, bool or decimal fall back to the C tag and come back from
            // DeserializeValue as strings.
            return "C" + val.ToString();
        }

        public string Serialize(bool addRecordData)
        {
            string message;

            // old and nieuw stay empty, so this branch writes both record fields blank and no user
            // data, e.g. "7,ORDERS,12,2,3,40,,;", which Parse reads back with null records.
            if (addRecordData)
            {
                string old = "";
                string
                        nieuw = "";
                message = string.Format("{0},{1},{2},{3},{4},{5},{6},{7};",
                                        SubscriptionID, TableName, RecNo, (int)Event, UserConnectionID, SequenceID, old,
                                        nieuw);
            }
            else
            {
                string userdata = "";
                AdsRecordCache ceg = FieldValues;
                bool first = true;
                foreach (System.Collections.Generic.KeyValuePair<string, object> de in ceg.Fields)
                {
                    // Pairs are joined with ':' and no leading separator, e.g. "A=I5:B=Cx".
                    userdata += (first ? "" : ":") + de.Key + "=" + SerializeValue(de.Value);
                    first = false;
                }
                // The two empty fields keep the user data in the ninth position that Parse
                // expects: "7,ORDERS,12,2,3,40,,,A=I5;".
                message = string.Format("{0},{1},{2},{3},{4},{5},,,{6};", SubscriptionID, TableName, RecNo, (int)Event,
                                        UserConnectionID, SequenceID, userdata);

            }

            return message;
        }
    }
}
