using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Meta
{
    /// <summary>
    ///     Represents an auto inc field.
    /// </summary>
    /// <seealso cref="Field" />
    public class FieldPrimaryKey : Field, IFieldWithSequence
    {
        internal FieldPrimaryKey() : base(-1)
        {
            Length = 8;
        }


        public SequenceId? SequenceId { get; set; }

        internal TableId AttachedTo { get; private set; }

        public bool IsAttached()
        {
            // This is true once AttachTo with a table name has run.
            return !(AttachedTo == null);
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="FieldPrimaryKey" /> class.
        /// </summary>
        /// <param name="name">The name.</param>
        public FieldPrimaryKey(string name) : base(name, DbFieldType.AutoInc)
        {
            // The type is AutoInc, whose derived length is 4, yet the length is set to 8.
            Length = 8;
        }

        /// <summary>
        /// Attaches to.
        /// </summary>
        /// <param name="tableName">Name of the table.</param>
        /// <returns>FieldPrimaryKey.</returns>
        public FieldPrimaryKey AttachTo(string tableName)
        {
            AttachedTo = new TableId
            {
                Name = tableName,
            };
            // Attaching also names the sequence after the table.
            SetSequenceId(tableName);
            return this;
        }

        internal void SetSequenceId(string tableName)
        {
            // The name is the lower-cased table name plus a suffix, so "Orders" gives
            // orders_autoinc_seq. A null name throws.
            SequenceId = (SequenceId)(tableName.ToLowerInvariant() + "_autoinc_seq");
        }
        /// <summary>
        /// Attaches to.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns>FieldPrimaryKey.</returns>
        public FieldPrimaryKey AttachTo<T>() where T : Table
        {
            return AttachTo(typeof(T).Name);
        }
    }
}
