/*
 * Maps a two-column table of CELCOD and ZOEKWOORD strings to properties over an inherited DbTable
 * wrapper, with one CELCOD order that Seek_CELCOD selects before passing its key to
 * SeekIgnoreNullValues.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data;
using Pelvirel;
#pragma warning disable 0618

#nullable enable
#pragma warning disable 1591

namespace Pelvirel.Data.Tables
{
    public class CELZOEK : DecoratedDbTable, IStronglyTypedDbTable
    {
        public CELZOEK() : base() {}

        public CELZOEK(DbTable decorated) : base(decorated) {}

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        public string CELCOD
        {
            get { return FieldGetC("CELCOD"); }
            set { FieldPut("CELCOD", value); }
        }

        public string ZOEKWOORD
        {
            get { return FieldGetC("ZOEKWOORD"); }
            set { FieldPut("ZOEKWOORD", value); }
        }

        public bool SetOrderFast_CELCOD()
        {
            return SetOrderFast("CELCOD");
        }

        /// <summary>
        /// Ignores the bool from SetOrderFast, so only the seek result is returned.
        /// </summary>
        public bool Seek_CELCOD(SeekString celcod)
        {
            SetOrderFast("CELCOD");
            return SeekIgnoreNullValues(new object?[] { "celcod", celcod });
        }

    }
}
