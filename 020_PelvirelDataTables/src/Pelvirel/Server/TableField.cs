/*
 * Serializable holder for one field name, sent with a TriggerSubscription in its Fields list and
 * used as the base of TableFieldValue.
 */
using System;

namespace Pelvirel.Server
{
    [Serializable]
    public class TableField
    {
        string fieldName;

        public TableField()
        {
        }

        public TableField(string field)
        {
            fieldName = field;
        }
		
        public string FieldName
        {
            get {
                return fieldName;
            }
            set {
                fieldName = value;
            }
        }
    }
}
