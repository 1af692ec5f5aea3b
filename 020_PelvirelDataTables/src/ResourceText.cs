/*
 * Binds ID, TaalCode and the memo field Text of a wrapped DbTable to typed properties, and seeks
 * on the IDTAALCODE order by ID with an optional TaalCode.
 */
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    public class ResourceText : DecoratedDbTable, IStronglyTypedDbTable
    {
        public ResourceText() : base(null)
        {
        }

        public ResourceText(global::Pelvirel.DbTable decorated) : base(decorated)
        {
        }

        public void SetDecorated(global::Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }

        public int ID
        {
            get => FieldGetI(nameof(ID));
            set => FieldPut(nameof(ID), value);
        }

        public string TaalCode
        {
            get => FieldGetC(nameof(TaalCode));
            set => FieldPut(nameof(TaalCode), value);
        }

        public string Text
        {
            // Text is read with FieldGetMemo, unlike the other strings in these tables, which use
            // FieldGetC.
            get => FieldGetMemo(nameof(Text));
            set => FieldPut(nameof(Text), value);
        }

        public bool SetOrderFast_IDTAALCODE() => SetOrderFast("IDTAALCODE");

        /// <summary>
        /// When taalcode is omitted, the array's second value is null and only id carries a given
        /// value.
        /// </summary>
        public bool Seek_IDTAALCODE(int id, SeekString? taalcode = null)
        {
            SetOrderFast("IDTAALCODE");
            return SeekIgnoreNullValues(new object[] { nameof(id).ToLower(), id, nameof(taalcode).ToLower(), taalcode });
        }
    }
}
