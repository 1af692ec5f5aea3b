/*
 * Defines the SYSLONG table, which stores a memo value for each section and item pair and keeps
 * one B-tree index over section then item; InitIndexes reads the fields that InitFields assigns,
 * so it relies on running after it.
 */
using Pelvirel.Data;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    public class SYSLONG : Table
    {
        /// <summary>
        /// Fields
        /// </summary>

        /// <summary>
        /// Sectie
        /// </summary>
        public FieldString SECTIE;
        /// <summary>
        /// Item
        /// </summary>
        public FieldString ITEM;
        /// <summary>
        /// Waarde
        /// </summary>
        public FieldMemo WAARDE;

        /// <summary>
        /// Indexes
        /// </summary>

        public IndexBTree _SECTIE;

        public SYSLONG()
        {
            Name = "SYSLONG";
        }

        public override void InitFields()
        {
            SECTIE = String("SECTIE", 50);
            ITEM = String("ITEM", 50);
            WAARDE = Memo("WAARDE");
        }

        public override void InitIndexes()
        {
            // Despite its name, this index keys on ITEM as well, so entries within one section are
            // ordered by item.
            _SECTIE = Index("SECTIE")._(SECTIE)._(ITEM);
        }

    }
}
