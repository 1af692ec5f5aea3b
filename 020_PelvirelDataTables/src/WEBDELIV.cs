/*
 * Maps nine fields to typed properties and offers seeks on two orders. The LEVEX order takes the
 * keys levcod, expartijnr and orddate in that sequence, and the Id order takes one key. Id is a
 * long written as a double, and PRICE is a double read through FieldGetF and cast.
 */
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Webshop - aflevering
    /// </summary>
    public class WEBDELIV : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        public WEBDELIV() : base(null) { }

        public WEBDELIV(Pelvirel.DbTable decorated) : base(decorated) { }

        public void SetDecorated(Pelvirel.DbTable decorated) { Set(decorated); }

        public string LEVCOD
        {
            get { return FieldGetC("LEVCOD"); }
            set { FieldPut("LEVCOD", value); }
        }

        public string EXPARTIJNR
        {
            get { return FieldGetC("EXPARTIJNR"); }
            set { FieldPut("EXPARTIJNR", value); }
        }

        public System.DateTime ORDDATE
        {
            get { return FieldGetTS("ORDDATE"); }
            set { FieldPut("ORDDATE", value); }
        }

        public System.DateTime DELIVDATE
        {
            get { return FieldGetTS("DELIVDATE"); }
            set { FieldPut("DELIVDATE", value); }
        }

        public string LOCATIE
        {
            get { return FieldGetC("LOCATIE"); }
            set { FieldPut("LOCATIE", value); }
        }

        public double PRICE
        {
            get { return (double)FieldGetF("PRICE"); }
            set { FieldPut("PRICE", value); }
        }

        public long Id
        {
            get { return FieldGetLI("Id"); }
            set { FieldPut("Id", (double)value); }
        }

        public System.DateTime CREATED
        {
            get { return FieldGetTS("CREATED"); }
            set { FieldPut("CREATED", value); }
        }

        public string AfleverLocatie
        {
            get { return FieldGetC("AfleverLocatie"); }
            set { FieldPut("AfleverLocatie", value); }
        }

        /// <summary>
        /// The order is named LEVEX, which is not a field name of this class. Seek_LEVEX below
        /// lists its three keys.
        /// </summary>
        public bool SetOrderFast_LEVEX() => SetOrderFast("LEVEX");
        public bool SetOrderFast_Id() => SetOrderFast("Id");

        /// <summary>
        /// Only levcod is required, and omitted trailing keys put null in their slots. So
        /// Seek_LEVEX("L1") sends { "levcod", L1, "expartijnr", null, "orddate", null }, while a
        /// supplied orddate is boxed as a DateTime.
        /// </summary>
        public bool Seek_LEVEX(Pelvirel.Data.Common.SeekString levcod, Pelvirel.Data.Common.SeekString? expartijnr = null, System.DateTime? orddate = null)
        {
            SetOrderFast("LEVEX");
            return SeekIgnoreNullValues(new object[] { "levcod", levcod, "expartijnr", expartijnr, "orddate", orddate });
        }
        public bool Seek_Id(long id)
        {
            SetOrderFast("Id");
            // A long cannot be null, so the id pair is sent on every call.
            return SeekIgnoreNullValues(new object[] { "id", id });
        }
    }
}
