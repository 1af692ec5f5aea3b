/*
 * Exposes one table's five fields as typed properties: four strings read through FieldGetC and one
 * boolean read through FieldGetL, all written back through FieldPut. Both seek methods first
 * select an order with SetOrderFast. They then pass SeekIgnoreNullValues a flat array of
 * alternating key name and value, listed in the key sequence of the order just chosen.
 */
namespace Pelvirel.Data.Tables
{
    public class VRDADMIN : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        /// <summary>
        /// Passes the base a null table, so a wrapper built this way holds no table until
        /// SetDecorated attaches one.
        /// </summary>
        public VRDADMIN() : base(null) { }

        public VRDADMIN(Pelvirel.DbTable decorated) : base(decorated) { }

        public void SetDecorated(Pelvirel.DbTable decorated) { Set(decorated); }

        public string VOORCOD
        {
            get { return FieldGetC("VOORCOD"); }
            set { FieldPut("VOORCOD", value); }
        }

        public string FINADMIN
        {
            get { return FieldGetC("FINADMIN"); }
            set { FieldPut("FINADMIN", value); }
        }

        public string NEWFIN
        {
            get { return FieldGetC("NEWFIN"); }
            set { FieldPut("NEWFIN", value); }
        }

        public string VEILCOD
        {
            get { return FieldGetC("VEILCOD"); }
            set { FieldPut("VEILCOD", value); }
        }

        public bool KOOPBLOCK
        {
            get { return FieldGetL("KOOPBLOCK"); }
            set { FieldPut("KOOPBLOCK", value); }
        }

        public bool SetOrderFast_VOORCOD() => SetOrderFast("VOORCOD");
        public bool SetOrderFast_FINADMIN() => SetOrderFast("FINADMIN");

        /// <summary>
        /// Both seeks use the same two keys, swapped to follow their order. For example,
        /// Seek_VOORCOD("A") without finadmin sends { "voorcod", A, "finadmin", null }. The bool
        /// from SetOrderFast is discarded, so only the seek result is returned.
        /// </summary>
        public bool Seek_VOORCOD(Pelvirel.Data.Common.SeekString voorcod, Pelvirel.Data.Common.SeekString? finadmin = null)
        {
            SetOrderFast("VOORCOD");
            return SeekIgnoreNullValues(new object[] { "voorcod", voorcod, "finadmin", finadmin });
        }
        public bool Seek_FINADMIN(Pelvirel.Data.Common.SeekString finadmin, Pelvirel.Data.Common.SeekString? voorcod = null)
        {
            SetOrderFast("FINADMIN");
            return SeekIgnoreNullValues(new object[] { "finadmin", finadmin, "voorcod", voorcod });
        }
    }
}
