/*
 * Defines the serializable description of a trigger subscription: the client that asked, the table
 * it watches, the field values that trigger it and the fields it wants. It also holds an
 * AdsTriggerFeedback used to raise events. Client gives each subscriber an "ip:port" ID.
 * TableFieldValue extends TableField with a value, and TableFieldValueOld pairs a field index with
 * raw bytes. ToString renders a subscription as multi-line text.
 */
using System;
using System.Collections.Generic;
using Pelvirel.Framework.Core.Legacy;


namespace Pelvirel.Server
{
    [Serializable]
    public class Client
    {
        #region Fields (3) 

        string clientIP;
        int clientPort;
        string id;

        #endregion Fields 

        #region Constructors (1) 

        public Client()
        {
        }

        #endregion Constructors 

        #region Properties (2) 

        public string ClientIP { get { return clientIP; } set { clientIP = value; } }
        public int ClientPort { get { return clientPort; } set { clientPort = value; } }

        #endregion Properties 

        #region Methods (1) 

        /// <summary>
        /// Builds the ID on the first call and caches it, so later changes to ClientIP or
        /// ClientPort do not change the result. IP "a" and port 80 give "a:80".
        /// </summary>
        public string GetID()
        {
            if (id == null)
            {
                id = clientIP + ":" + clientPort.ToString();
            }
            return id;
        }

        #endregion Methods 
    }


	[Serializable]
	public class TriggerSubscription
	{
        #region Fields (6) 

        private int id;
		private Client client;
		private string tableName;
        private List<TableFieldValue> tableEvents = new List<TableFieldValue>();
		private List<TableField> tableFields = new List<TableField>();
		/// <summary>
		/// NonSerialized keeps the event source and its handlers out of a serialized copy. Field
		/// initializers do not run during binary deserialization, so Feedback is null in such a
		/// copy until it is set.
		/// </summary>
		[NonSerialized]
		private AdsTriggerFeedback feedback = new AdsTriggerFeedback();

        #endregion Fields 

        #region Constructors (1) 

        public TriggerSubscription()
		{
		}

        #endregion Constructors 

        #region Properties (6) 

        public int ID
		{
			get {return id;}
			set {id = value;}
		}

		public Client Client
		{
			get { return client; }
			set { client = value; }
		}
	
		public string TableName
		{
			get {return tableName;}
			set
			{
				tableName = value;
			}
		}

        public List<TableFieldValue> TableEvents
        {
            get { return tableEvents; }
            set { tableEvents = value; }
        }

		public List<TableField> Fields
		{
			get {return tableFields;}
			set {tableFields = value;}
		}

		public AdsTriggerFeedback Feedback
		{
			get { return feedback; }
			set { feedback = value; }
		}

        #endregion Properties 

        #region Methods (1) 

        /// <summary>
        /// Client must be set or GetID throws. Each TableEvents entry prints as "[name] == 'value';
        /// " and each field as "[name]; ", all on one line after the header lines.
        /// </summary>
        public override string ToString()
        {
            string s = string.Format("ID: {0}\nClient: {1}\nTable: {2}\n",
                ID,
                this.Client.GetID(),
                TableName);

            foreach (var item in TableEvents)
            {
                s += string.Format("[{0}] == '{1}'; ", item.FieldName, item.FieldValue);
            }

            foreach (var item in Fields)
            {
                s += string.Format("[{0}]; ", item.FieldName);
            }

            s += "\n";
            return s;
        }

        #endregion Methods 
    }

    [Serializable]
    public class TableFieldValue : TableField
    {
        #region Fields (1) 

        private object fieldValue;

        #endregion Fields 

        #region Constructors (2) 

        public TableFieldValue()
        {
        }

        /// <summary>
        /// The name goes to TableField; the value can be any object, including null.
        /// </summary>
        public TableFieldValue(string field, object val)
            : base(field)
        {
            fieldValue = val;
        }

        #endregion Constructors 

        #region Properties (1) 

        public object FieldValue { get { return fieldValue; } set { fieldValue = value; } }

        #endregion Properties 
    }

    public class TableFieldValueOld
	{
        #region Fields (2) 

        private int fieldIndex;
		private byte[] data;

        #endregion Fields 

        #region Constructors (2) 

        public TableFieldValueOld()
		{
		}

		/// <summary>
		/// Keeps the given array reference as is; it is not copied.
		/// </summary>
		public TableFieldValueOld(int fieldIndex, byte[] data)
		{
			this.fieldIndex = fieldIndex;
			this.data = data;
		}

        #endregion Constructors 

        #region Properties (2) 

        public int FieldIndex
		{
			get {return fieldIndex;}
			set {fieldIndex = value;}
		}

		public byte[] Data
		{
			get {return data;}
			set {data = value;}
		}

        #endregion Properties 
	}

    [Serializable]
    public class TableField
    {
        #region Fields (1) 

        private string fieldName;

        #endregion Fields 

        #region Constructors (2) 

        public TableField()
        {
        }

        public TableField(string field)
        {
            fieldName = field;
        }

        #endregion Constructors 

        #region Properties (1) 

        public string FieldName { get { return fieldName; } set { fieldName = value; } }

        #endregion Properties 
    }
}
