/*
 * Wraps a decorated table with typed properties whose getters match each column's type: string,
 * Int32, Double, Int16 or Boolean. Writes go to FieldPut under the same column name. DEBNR is the
 * only index exposed, usable directly or through Seek_DEBNR, which sets it before searching.
 */
using System;
using Pelvirel.Data.Common;
using ValraTro;

namespace Pelvirel.Data.Tables
{
    public class DEBFINAN : DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        public DEBFINAN() : base(null)
        {
        }
        public DEBFINAN(DbTable decorated)
            : base(decorated)
        {
        }
        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        public System.String DEBNR
        { get { return base.FieldGetC("DEBNR"); } set { base.FieldPut("DEBNR", value); } }
        /// <summary>
        /// OPSLAGC is an Int32 read with FieldGetI, while OPSLAGP is a Double read with FieldGetF.
        /// They are independent columns, and neither setter touches the other.
        /// </summary>
        public System.Int32 OPSLAGC
        { get { return base.FieldGetI("OPSLAGC"); } set { base.FieldPut("OPSLAGC", value); } }
        public System.Double OPSLAGP
        { get { return base.FieldGetF("OPSLAGP"); } set { base.FieldPut("OPSLAGP", value); } }
        public System.Int16 SUNIT
        { get { return base.FieldGetSI("SUNIT"); } set { base.FieldPut("SUNIT", value); } }
        /// <summary>
        /// The token and last-digit columns come in two numbered pairs. Each setter writes only its
        /// own column, and nothing here keeps a token in step with its last-digit partner.
        /// </summary>
        public System.String CCTOKEN
        { get { return base.FieldGetC("CCTOKEN"); } set { base.FieldPut("CCTOKEN", value); } }
        public System.String CCLASTDIGIT
        { get { return base.FieldGetC("CCLASTDIGIT"); } set { base.FieldPut("CCLASTDIGIT", value); } }
        public System.String CCTOKEN2
        { get { return base.FieldGetC("CCTOKEN2"); } set { base.FieldPut("CCTOKEN2", value); } }
        public System.String CCLASTDIGIT2
        { get { return base.FieldGetC("CCLASTDIGIT2"); } set { base.FieldPut("CCLASTDIGIT2", value); } }
        /// <summary>
        /// CCACTIVE is an Int16, not a Boolean. Any short value is stored as given, and the getter
        /// does not map it to true or false.
        /// </summary>
        public System.Int16 CCACTIVE
        { get { return base.FieldGetSI("CCACTIVE"); } set { base.FieldPut("CCACTIVE", value); } }
        public System.String FINBEHAND
        { get { return base.FieldGetC("FINBEHAND"); } set { base.FieldPut("FINBEHAND", value); } }
        /// <summary>
        /// CREDDAG is an Int16 read with FieldGetSI. No bounds are applied on write.
        /// </summary>
        public System.Int16 CREDDAG
        { get { return base.FieldGetSI("CREDDAG"); } set { base.FieldPut("CREDDAG", value); } }
        public System.String BETBEVLAY
        { get { return base.FieldGetC("BETBEVLAY"); } set { base.FieldPut("BETBEVLAY", value); } }
        public System.String FinancieleBtwcodeMeermaligFust
        { get { return base.FieldGetC("FinancieleBtwcodeMeermaligFust"); } set { base.FieldPut("FinancieleBtwcodeMeermaligFust", value); } }
        public System.String Siret
        { get { return base.FieldGetC("Siret"); } set { base.FieldPut("Siret", value); } }
        public System.Boolean UnlockOnderliggendeFacturen
        { get { return base.FieldGetL("UnlockOnderliggendeFacturen"); } set { base.FieldPut("UnlockOnderliggendeFacturen", value); } }
        public System.String RetailValuta
        { get { return base.FieldGetC("RetailValuta"); } set { base.FieldPut("RetailValuta", value); } }
        /// <summary>
        /// The two choice columns are Int32 values read with FieldGetI. The codes they may hold are
        /// not checked here.
        /// </summary>
        public System.Int32 BasisRetailprijsKeuze
        { get { return base.FieldGetI("BasisRetailprijsKeuze"); } set { base.FieldPut("BasisRetailprijsKeuze", value); } }
        public System.Int32 FactorBerekeningKeuze
        { get { return base.FieldGetI("FactorBerekeningKeuze"); } set { base.FieldPut("FactorBerekeningKeuze", value); } }
        public System.String Debminprijsconf
        { get { return base.FieldGetC("Debminprijsconf"); } set { base.FieldPut("Debminprijsconf", value); } }

        public System.Boolean SetOrderFast_DEBNR()
        {
            return base.SetOrderFast("DEBNR");
        }

        /// <summary>
        /// Sets the DEBNR order, ignores its result, and seeks with the key under the lower-case
        /// name debnr.
        /// </summary>
        public Boolean Seek_DEBNR(SeekString debnr)
        {
            ((DbTable)this).SetOrderFast("DEBNR");
            return base.SeekIgnoreNullValues("debnr", debnr);
        }

    }
}
