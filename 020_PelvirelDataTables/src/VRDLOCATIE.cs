/*
 * Maps a table's two string fields, CODE and TEXT, to properties, and looks up rows by CODE after
 * selecting the CODE order through SetOrderFast.
 */
namespace Pelvirel.Data.Tables
{
    public class VRDLOCATIE : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        public VRDLOCATIE() : base(null) { }

        public VRDLOCATIE(Pelvirel.DbTable decorated) : base(decorated) { }

        public void SetDecorated(Pelvirel.DbTable decorated) { Set(decorated); }

        public string CODE
        {
            get { return FieldGetC("CODE"); }
            set { FieldPut("CODE", value); }
        }

        public string TEXT
        {
            get { return FieldGetC("TEXT"); }
            set { FieldPut("TEXT", value); }
        }

        public bool SetOrderFast_CODE() => SetOrderFast("CODE");

        /// <summary>
        /// The single-pair array { "code", code } has no optional slot, and SetOrderFast's own
        /// result is discarded in favour of the seek's.
        /// </summary>
        public bool Seek_CODE(Pelvirel.Data.Common.SeekString code)
        {
            SetOrderFast("CODE");
            return SeekIgnoreNullValues(new object[] { "code", code });
        }
    }
}
