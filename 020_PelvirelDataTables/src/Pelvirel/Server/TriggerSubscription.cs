/*
 * Serializable description of one trigger subscription: its ID, the Client to notify, the table
 * name, a list of field/value pairs in TableEvents and a list of field names in Fields. Feedback
 * stays local to this process. The listener raises trigger events through it when a notification
 * carries this subscription's ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Pelvirel.Server
{
    [Serializable]
    public class TriggerSubscription
    {
        int id;
        Client client;
        string tableName;
        List<TableFieldValue> tableEvents = new List<TableFieldValue>();
        List<TableField> tableFields = new List<TableField>();

        /// <summary>
        /// NonSerialized leaves the feedback and its handlers out of any serialized copy.
        /// </summary>
        [NonSerialized]
        AdsTriggerFeedback feedback = new AdsTriggerFeedback();

        public TriggerSubscription()
        {
        }

        public int ID
        {
            get {
                return id;
            }
            set {
                id = value;
            }
        }

        public Client Client
        {
            get {
                return client;
            }
            set {
                client = value;
            }
        }

        public string TableName
        {
            get {
                return tableName;
            }
            set {
                tableName = value;
            }
        }

        public List<TableFieldValue> TableEvents
        {
            get {
                return tableEvents;
            }
            set {
                tableEvents = value;
            }
        }

        public List<TableField> Fields
        {
            get {
                return tableFields;
            }
            set {
                tableFields = value;
            }
        }

        public AdsTriggerFeedback Feedback
        {
            get {
                return feedback;
            }
            set {
                feedback = value;
            }
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Client must be set before calling ToString because it calls Client.GetID();
            // registration sets it.
            sb.AppendFormat("ID: {0}\nClient: {1}\nTable: {2}\n", ID, Client.GetID(), TableName);
            foreach (TableFieldValue t in this.TableEvents)
            {
                // Each event pair prints as [name] == 'value'; then each field prints as [name];
                // and a final newline follows.
                sb.AppendFormat("[{0}] == '{1}'; ", t.FieldName, t.FieldValue);
            }
            foreach (TableField fld in this.Fields)
            {
                sb.AppendFormat("[{0}]; ", fld.FieldName);
            }
            sb.Append("\n");
            return sb.ToString();
        }
    }
}
