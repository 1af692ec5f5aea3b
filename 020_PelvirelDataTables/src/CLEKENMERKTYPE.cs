/*
 * Maps a two-column table of string KEY and TEXT values to properties over an inherited DbTable
 * wrapper, with a KEY order and a seek that selects it before searching.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data;
using Pelvirel;
#pragma warning disable 0618

#nullable enable
#pragma warning disable 1591

namespace Pelvirel.Data.Tables
{
    public class CLEKENMERKTYPE : DecoratedDbTable, IStronglyTypedDbTable
    {
        public CLEKENMERKTYPE() : base() {}

        public CLEKENMERKTYPE(DbTable decorated) : base(decorated) {}

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        public string KEY
        {
            get { return FieldGetC("KEY"); }
            set { FieldPut("KEY", value); }
        }

        public string TEXT
        {
            get { return FieldGetC("TEXT"); }
            set { FieldPut("TEXT", value); }
        }

        public bool SetOrderFast_KEY()
        {
            return SetOrderFast("KEY");
        }

        /// <summary>
        /// Returns only the seek result, without checking whether SetOrderFast succeeded.
        /// </summary>
        public bool Seek_KEY(SeekString key)
        {
            SetOrderFast("KEY");
            return SeekIgnoreNullValues(new object?[] { "key", key });
        }

    }
}
