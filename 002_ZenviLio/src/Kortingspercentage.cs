/*
 * Kortingspercentage table: an integer ID as primary key, a percentage and a 50-character text,
 * indexed on ID.
 */
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    public class Kortingspercentage : Table<Kortingspercentage>
    {
        public FieldInteger ID;
        public FieldDouble Percentage;
        public FieldString Text;

        /// <summary>
        /// Typed as IndexBase rather than IndexBTree as in the other tables, though it is assigned
        /// from the same Index() call.
        /// </summary>
        public IndexBase _ID;

        public Kortingspercentage()
        {
            Name = nameof(Kortingspercentage);
        }

        public override Field[] GetPrimaryKey()
        {
            return [ID];
        }

        public override void InitFields()
        {
            ID = Integer(nameof(ID), null, 395);
            Percentage = Double(nameof(Percentage));
            Text = String(nameof(Text), 50);
        }

        public override void InitIndexes()
        {
            _ID = Index().I(ID);
        }
    }

}
