/*
 * Carries one database trigger notification and converts it to and from a comma-separated line.
 * Serialize writes the header slots and, in the field-values form, "name=value" pairs joined by
 * ':' in slot 8. Parse reads the same slots back, and ParseAll splits a batch of lines that each
 * end in ';'. Each value carries a one-letter type prefix from SerializeValue, which
 * DeserializeValue reads, so ints, longs, doubles and strings come back as the same types.
 */
using System;
using Pelvirel.Framework.Core.Legacy;
using Pelvirel.Data;

namespace Pelvirel.Server
{
	public class TriggerData
	{
		#region Variables	

		int _SubscriptionID;		

		string _TableName = "";
		int _RecNo;
		long _SequenceID;
		int _UserConnectionID;

		AdsRecord _OldRecord;
		AdsRecord _NewRecord;

		EventType _Event = EventType.Insert;
		AdsRecordCache _FieldValues;

		#endregion Variables


		#region Properties

		public string TableName
		{
			get { return _TableName; }
			set { _TableName = value; }
		}

		public int RecNo
		{
			get { return _RecNo; }
			set { _RecNo = value; }
		}

		public int SubscriptionID
		{
			get { return _SubscriptionID; }
			set { _SubscriptionID = value; }
		}

		public long SequenceID
		{
			get { return _SequenceID; }
			set { _SequenceID = value; }
		}

		public int UserConnectionID
		{
			get { return _UserConnectionID; }
			set { _UserConnectionID = value; }
		}

		public EventType Event
		{
			get { return _Event; }
			set { _Event = value; }
		}

		/// Original Record
		public AdsRecord OldRecord
		{
			get { return _OldRecord; }
			set { _OldRecord = value; }
		}

		/// New Record
		public AdsRecord NewRecord
		{
			get { return _NewRecord; }
			set { _NewRecord = value; }
		}

		/// De Fields met hun waarden
		public AdsRecordCache FieldValues
		{
			get
			{
				if (_FieldValues == null)
				{
					_FieldValues = new AdsRecordCache();
				}

				return _FieldValues;
			}
		}

		public bool IsNewRecord
		{
			get { return Event == EventType.Insert; }
		}

		public bool IsDeletedRecord
		{
			get { return Event == EventType.Delete; }
		}

		public bool IsUpdatedRecord
		{
			get { return Event == EventType.Update; }
		}
		#endregion Properties

		/// <summary>
		/// The upper-case names alias the same numbers, so a parsed "2" is Update under either
		/// name. An integer outside 0 to 3 still casts, but matches none of the Is properties.
		/// </summary>
		public enum EventType{Unknown = 0, Insert = 1, Update = 2, Delete = 3, INSERT = Insert, UPDATE = Update, DELETE = Delete};		

		/// <summary>
		/// Returns null when the message holds no ';'. For example, "a;b;" splits into "a", "b" and
		/// "", which gives two results.
		/// </summary>
		public static TriggerData[] ParseAll(string message)
		{
			TriggerData[] trigarr = null;
			var arrayfvalues = message.Split(';');

			// de laatste wordt overgeslagen omdat die nog aangevuld moet worden met een ;
			if (arrayfvalues.Length > 1)
			{
				trigarr = new TriggerData[arrayfvalues.Length - 1];
				for (int index = 0; index < arrayfvalues.Length - 1; index++)
				{
					trigarr[index] = TriggerData.Parse(arrayfvalues[index]);
				}
			}
			return trigarr;
		}

        public static TriggerData Parse(string message)
		{
			var r = new TriggerData();

			// Slots 0 to 5 must be present or indexing throws. Names and values must not contain
			// ',', ':' or ';', since these characters separate slots, pairs and lines.
			var parts = message.Split(',');

			r.SubscriptionID	= FString.ToInt(parts[0]);
			r.TableName			= parts[1];
			r.RecNo				= FString.ToInt(parts[2]);
			r.Event				= (EventType)FString.ToInt(parts[3]);
			r.UserConnectionID	= FString.ToInt(parts[4]);
			r.SequenceID		= FString.ToLong(parts[5]);
			int index = 6;

			if (parts.Length > index)
			{
				// An empty slot leaves the record null.
				r.OldRecord			= parts[index].Length > 0 ? new AdsRecord(parts[index]) : null;
			}

			index++;
			if (parts.Length > index)
			{
				r.NewRecord			= parts[index].Length > 0 ? new AdsRecord(parts[index]) : null;
			}

			index = 8;
			if (parts.Length > index)
			{
				var fvalues = parts[index].Split(':');
				for (int subindex = 0; subindex < fvalues.Length; subindex++)
				{
					string fValue = fvalues[subindex];
					int splitpos = fValue.IndexOf('=');

					// Pairs without '=' are skipped. The name is everything before the first '=',
					// so a value may itself contain '='.
					if (splitpos >= 0)
					{		
						r.FieldValues.AddField(fValue.Substring(0, splitpos), DeserializeValue(fValue.Substring(splitpos + 1)));
					}
				}
			}

			return r;
		}

		public static object DeserializeValue(string val)
		{
			// An empty string throws here. The first character selects the type, and an unknown
			// letter returns the rest of the string unchanged.
			var rawval = val.Substring(1);

			switch (val[0])
			{
				case 'L':
					return FString.ToLong(rawval);

				case 'I':
					return FString.ToInt(rawval);

				case 'C':
					return rawval;

				case 'D':
					// SerializeValue writes the invariant culture, so it is read back the same way.
					return double.Parse(rawval, System.Globalization.CultureInfo.InvariantCulture);
			}

			return rawval;
		}

		/// <summary>
		/// val must not be null. Types other than the four handled fall back to "C" and so come
		/// back as strings. Doubles are rounded to five decimals, so 1.234567 becomes "D1.23457".
		/// </summary>
		public static string SerializeValue(object val)
		{
			switch (Type.GetTypeCode(val.GetType()))
			{
				case TypeCode.Int32:
					return "I" + val.ToString();

				case TypeCode.Int64:
					return "L" + val.ToString();

				case TypeCode.String:
					return "C" + val.ToString();

				case TypeCode.Double:
					return "D" + ((double)val).ToString("F5", System.Globalization.CultureInfo.InvariantCulture);
			}

			return "C" + val.ToString();
		}

		public string Serialize(bool addRecordData)
		{
			var result = "";

			if (addRecordData)
			{
				var oldrecord = "";
				var newrecord = "";

				result = string.Format("{0},{1},{2},{3},{4},{5},{6},{7};", SubscriptionID, TableName, RecNo, (int)Event, UserConnectionID, SequenceID, oldrecord, newrecord);
			}
			else
			{ 
				var trigfieldvalues = "";

				//use triggerdata fields
				var fieldvaluecache = this.FieldValues;

				bool first = true;
				foreach (var pair in fieldvaluecache.Fields)
				{
					trigfieldvalues += (first ? "" : ":") + pair.Key + "=" + SerializeValue(pair.Value);
					first = false;
				}
				// The two empty slots keep the field values at index 8, where Parse looks for
				// them. For example, ID 3, table T, recno 7, Update, connection 11, sequence 100
				// and field A = 5 give "3,T,7,2,11,100,,,A=I5;".
				result = string.Format("{0},{1},{2},{3},{4},{5},,,{6};", SubscriptionID, TableName, RecNo, (int)Event, UserConnectionID, SequenceID, trigfieldvalues);
			}

			return result;
		}

	}
}
