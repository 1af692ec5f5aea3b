/*
 * Wraps a decorated table with typed properties, one for each column. Each getter calls the base
 * getter that matches its type: FieldGetC for strings, FieldGetL for Booleans, FieldGetI for
 * Int32, FieldGetSI for Int16, FieldGetF for Double, and FieldGetMemo for DBBIJLAGE. Each setter
 * passes the column name and value to FieldPut. Two indexes, DEBNR and ISDOUVERZ, can be made
 * current directly, or as the first step of the matching seek. The class adds no fields, so every
 * read and write goes straight to the decorated table.
 */
using System;
using Pelvirel.Data.Common;
using ValraTro;

namespace Pelvirel.Data.Tables
{
    public class DEBFACT : DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        /// <summary>
        /// Passes null as the decorated table, for callers that attach one later through
        /// SetDecorated.
        /// </summary>
        public DEBFACT() : base(null)
        {
        }
        public DEBFACT(DbTable decorated)
            : base(decorated)
        {
        }
        /// <summary>
        /// Hands a new table to base.Set. Later property reads and writes then go through whatever
        /// the base holds.
        /// </summary>
        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        public System.String DEBNR
        { get { return base.FieldGetC("DEBNR"); } set { base.FieldPut("DEBNR", value); } }
        /// <summary>
        /// Booleans are read with FieldGetL and written through the Boolean FieldPut overload.
        /// Every Boolean property below follows the same pairing.
        /// </summary>
        public System.Boolean SENDSLTPLT
        { get { return base.FieldGetL("SENDSLTPLT"); } set { base.FieldPut("SENDSLTPLT", value); } }
        public System.String SLTPLTLAY
        { get { return base.FieldGetC("SLTPLTLAY"); } set { base.FieldPut("SLTPLTLAY", value); } }
        public System.Int32 FACTCONDID
        { get { return base.FieldGetI("FACTCONDID"); } set { base.FieldPut("FACTCONDID", value); } }
        public System.String EORI
        { get { return base.FieldGetC("EORI"); } set { base.FieldPut("EORI", value); } }
        public System.String DOUVERZDEB
        { get { return base.FieldGetC("DOUVERZDEB"); } set { base.FieldPut("DOUVERZDEB", value); } }
        public System.Boolean AWBILLVERP
        { get { return base.FieldGetL("AWBILLVERP"); } set { base.FieldPut("AWBILLVERP", value); } }
        /// <summary>
        /// Int16 columns are read with FieldGetSI, and the setter passes the short to FieldPut
        /// unchanged.
        /// </summary>
        public System.Int16 BORGPRSEXP
        { get { return base.FieldGetSI("BORGPRSEXP"); } set { base.FieldPut("BORGPRSEXP", value); } }
        public System.Boolean NULFUST
        { get { return base.FieldGetL("NULFUST"); } set { base.FieldPut("NULFUST", value); } }
        public System.Boolean ISDOUVERZ
        { get { return base.FieldGetL("ISDOUVERZ"); } set { base.FieldPut("ISDOUVERZ", value); } }
        public System.Boolean LOGAKKOORDPRINT
        { get { return base.FieldGetL("LOGAKKOORDPRINT"); } set { base.FieldPut("LOGAKKOORDPRINT", value); } }
        public System.String CRDMAILLAY
        { get { return base.FieldGetC("CRDMAILLAY"); } set { base.FieldPut("CRDMAILLAY", value); } }
        public System.Boolean USECRDMAIL
        { get { return base.FieldGetL("USECRDMAIL"); } set { base.FieldPut("USECRDMAIL", value); } }
        public System.Boolean FACMATREG
        { get { return base.FieldGetL("FACMATREG"); } set { base.FieldPut("FACMATREG", value); } }
        public System.Boolean BASINCLBTW
        { get { return base.FieldGetL("BASINCLBTW"); } set { base.FieldPut("BASINCLBTW", value); } }
        /// <summary>
        /// DBBIJLAGE is the only column in this class read with FieldGetMemo instead of FieldGetC.
        /// Both getters yield a String, and the setter uses the same FieldPut overload as the other
        /// strings.
        /// </summary>
        public System.String DBBIJLAGE
        { get { return base.FieldGetMemo("DBBIJLAGE"); } set { base.FieldPut("DBBIJLAGE", value); } }
        public System.Int16 ORDNRTYPE
        { get { return base.FieldGetSI("ORDNRTYPE"); } set { base.FieldPut("ORDNRTYPE", value); } }
        public System.Boolean GROEPFACT
        { get { return base.FieldGetL("GROEPFACT"); } set { base.FieldPut("GROEPFACT", value); } }
        /// <summary>
        /// Column names go to the base exactly as spelled here, in mixed case. The upper-case names
        /// above are passed the same way, and the seeks below use lower-case key names.
        /// </summary>
        public System.Int16 DebiteurFactuurExportGroepID
        { get { return base.FieldGetSI("DebiteurFactuurExportGroepID"); } set { base.FieldPut("DebiteurFactuurExportGroepID", value); } }
        public System.Int32 MaxUrenCrediteren
        { get { return base.FieldGetI("MaxUrenCrediteren"); } set { base.FieldPut("MaxUrenCrediteren", value); } }
        public System.Boolean FysiekVerwerkPrintFactuur
        { get { return base.FieldGetL("FysiekVerwerkPrintFactuur"); } set { base.FieldPut("FysiekVerwerkPrintFactuur", value); } }
        public System.Boolean FysiekVerwerkPrintPaklijst
        { get { return base.FieldGetL("FysiekVerwerkPrintPaklijst"); } set { base.FieldPut("FysiekVerwerkPrintPaklijst", value); } }
        public System.Boolean FactuurSpecOpLandCodSorteren
        { get { return base.FieldGetL("FactuurSpecOpLandCodSorteren"); } set { base.FieldPut("FactuurSpecOpLandCodSorteren", value); } }
        /// <summary>
        /// The three percentages and three amounts are six separate Double columns read with
        /// FieldGetF, not an indexed set. Adding a fourth of either kind needs a new property with
        /// its own column name.
        /// </summary>
        public System.Double ReserveringsPercentage1
        { get { return base.FieldGetF("ReserveringsPercentage1"); } set { base.FieldPut("ReserveringsPercentage1", value); } }
        public System.Double ReserveringsPercentage2
        { get { return base.FieldGetF("ReserveringsPercentage2"); } set { base.FieldPut("ReserveringsPercentage2", value); } }
        public System.Double ReserveringsPercentage3
        { get { return base.FieldGetF("ReserveringsPercentage3"); } set { base.FieldPut("ReserveringsPercentage3", value); } }
        public System.Double ReserveringsBedrag1
        { get { return base.FieldGetF("ReserveringsBedrag1"); } set { base.FieldPut("ReserveringsBedrag1", value); } }
        public System.Double ReserveringsBedrag2
        { get { return base.FieldGetF("ReserveringsBedrag2"); } set { base.FieldPut("ReserveringsBedrag2", value); } }
        public System.Double ReserveringsBedrag3
        { get { return base.FieldGetF("ReserveringsBedrag3"); } set { base.FieldPut("ReserveringsBedrag3", value); } }
        public System.Boolean MoetLandVanHerkomstVoorPrinten
        { get { return base.FieldGetL("MoetLandVanHerkomstVoorPrinten"); } set { base.FieldPut("MoetLandVanHerkomstVoorPrinten", value); } }
        public System.Int32 PrijsstickerExportTypeId
        { get { return base.FieldGetI("PrijsstickerExportTypeId"); } set { base.FieldPut("PrijsstickerExportTypeId", value); } }
        public System.String PrijsstickerExportEmail
        { get { return base.FieldGetC("PrijsstickerExportEmail"); } set { base.FieldPut("PrijsstickerExportEmail", value); } }
        public System.Boolean Transportkosten
        { get { return base.FieldGetL("Transportkosten"); } set { base.FieldPut("Transportkosten", value); } }
        public System.String SlotplatenOverzichtFileName
        { get { return base.FieldGetC("SlotplatenOverzichtFileName"); } set { base.FieldPut("SlotplatenOverzichtFileName", value); } }
        public System.Boolean IsEasyProgramExporter
        { get { return base.FieldGetL("IsEasyProgramExporter"); } set { base.FieldPut("IsEasyProgramExporter", value); } }
        public System.Boolean InvoiceExcludeFromCartCalculation
        { get { return base.FieldGetL("InvoiceExcludeFromCartCalculation"); } set { base.FieldPut("InvoiceExcludeFromCartCalculation", value); } }
        public System.Boolean OnlyMovePackageRent
        { get { return base.FieldGetL("OnlyMovePackageRent"); } set { base.FieldPut("OnlyMovePackageRent", value); } }
        public System.Boolean InvoicePrintOriginalGeneratesPaymentLink
        { get { return base.FieldGetL("InvoicePrintOriginalGeneratesPaymentLink"); } set { base.FieldPut("InvoicePrintOriginalGeneratesPaymentLink", value); } }
        /// <summary>
        /// This is another Int16 column read with FieldGetSI. The setter does not limit the value
        /// beyond the Int16 range.
        /// </summary>
        public System.Int16 FactuurPrintBestelGramGewichtGedrag
        { get { return base.FieldGetSI("FactuurPrintBestelGramGewichtGedrag"); } set { base.FieldPut("FactuurPrintBestelGramGewichtGedrag", value); } }
    
        /// <summary>
        /// Returns the base's Boolean from making DEBNR the current order. The seek methods call
        /// the same base method but discard its result.
        /// </summary>
        public System.Boolean SetOrderFast_DEBNR()
        {
            return base.SetOrderFast("DEBNR");
        }
        /// <summary>
        /// Makes the Boolean ISDOUVERZ column the current order and returns the base's Boolean.
        /// </summary>
        public System.Boolean SetOrderFast_ISDOUVERZ()
        {
            return base.SetOrderFast("ISDOUVERZ");
        }

        /// <summary>
        /// Sets the DEBNR order before the seek and ignores its result. The key is then passed
        /// under the lower-case name debnr.
        /// </summary>
        public Boolean Seek_DEBNR(SeekString debnr)
        {
            ((DbTable)this).SetOrderFast("DEBNR");
            return base.SeekIgnoreNullValues("debnr", debnr);
        }
        /// <summary>
        /// Takes a plain Boolean instead of a SeekString, matching the type of the ISDOUVERZ
        /// property. The ISDOUVERZ order is set before the value is passed to SeekIgnoreNullValues.
        /// </summary>
        public Boolean Seek_ISDOUVERZ(Boolean isdouverz)
        {
            ((DbTable)this).SetOrderFast("ISDOUVERZ");
            return base.SeekIgnoreNullValues("isdouverz", isdouverz);
        }

    }
}
