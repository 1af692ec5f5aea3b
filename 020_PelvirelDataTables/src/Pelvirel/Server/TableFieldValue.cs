/*
 * Serializable field name with an associated value; TriggerSubscription keeps these in its
 * TableEvents list and prints each as [name] == 'value'.
 */
using System;

namespace Pelvirel.Server
{
    [Serializable]
    public class TableFieldValue : TableField
    {
        object fieldValue;

        public TableFieldValue()
        {
        }

        public TableFieldValue(string field, object val)
            : base(field)
        {
            fieldValue = val;
        }
		        
        public object FieldValue
        {
            get {
                return fieldValue;
            }
            set {
                fieldValue = value;
            }
        }
    }
}
