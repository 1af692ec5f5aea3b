/*
 * Presents a table's VOORCOD and PARTIJVELD fields as string properties and offers one keyed
 * lookup on VOORCOD, which first makes VOORCOD the active order.
 */
namespace Pelvirel.Data.Tables
{
    public class VRDPARTIND : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        public VRDPARTIND() : base(null) { }

        public VRDPARTIND(Pelvirel.DbTable decorated) : base(decorated) { }

        public void SetDecorated(Pelvirel.DbTable decorated) { Set(decorated); }

        public string VOORCOD
        {
            get { return FieldGetC("VOORCOD"); }
            set { FieldPut("VOORCOD", value); }
        }

        public string PARTIJVELD
        {
            get { return FieldGetC("PARTIJVELD"); }
            set { FieldPut("PARTIJVELD", value); }
        }

        public bool SetOrderFast_VOORCOD() => SetOrderFast("VOORCOD");

        /// <summary>
        /// Only the seek's bool reaches the caller; the result of SetOrderFast is not checked
        /// before the seek runs.
        /// </summary>
        public bool Seek_VOORCOD(Pelvirel.Data.Common.SeekString voorcod)
        {
            SetOrderFast("VOORCOD");
            return SeekIgnoreNullValues(new object[] { "voorcod", voorcod });
        }
    }
}
