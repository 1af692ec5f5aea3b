/*
 * Wraps the DEBINVOIC table over a decorated Pelvirel.DbTable, turning its columns into typed
 * properties. Each property sends its own name as the column literal, so renaming one means
 * changing both the property and the literal to keep the same column. Strings are read with
 * FieldGetC, except two read with FieldGetMemo. Bools, shorts and the int use FieldGetL,
 * FieldGetSI and FieldGetI. Writes go through the FieldPut overload picked by the value's C# type.
 * The table has a single order, DEBNR, and a one-part seek on it.
 */
namespace Pelvirel.Data.Tables {
    public class DEBINVOIC : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable {

        /// <summary>
        /// Passes null as the wrapped table; SetDecorated attaches one afterwards.
        /// </summary>
        public DEBINVOIC() : base(null) { }

        public DEBINVOIC(Pelvirel.DbTable decorated) : base(decorated) { }

        /// <summary>
        /// Attaches a table through the inherited Set, for instances made by the parameterless
        /// constructor or for reuse.
        /// </summary>
        public void SetDecorated(Pelvirel.DbTable decorated) {
            Set(decorated);
        }

        public string DEBNR {
            get => FieldGetC("DEBNR");
            set => FieldPut("DEBNR", value);
        }

        public string BEDRREGNR {
            get => FieldGetC("BEDRREGNR");
            set => FieldPut("BEDRREGNR", value);
        }

        public string SUPPLIERID {
            get => FieldGetC("SUPPLIERID");
            set => FieldPut("SUPPLIERID", value);
        }

        public string INVOICEGLN {
            get => FieldGetC("INVOICEGLN");
            set => FieldPut("INVOICEGLN", value);
        }

        /// <summary>
        /// WEBHOOK and AAIFIXTXT are read with FieldGetMemo rather than FieldGetC, yet they are
        /// still written through the same string FieldPut overload.
        /// </summary>
        public string WEBHOOK {
            get => FieldGetMemo("WEBHOOK");
            set => FieldPut("WEBHOOK", value);
        }

        public string AAIFIXTXT {
            get => FieldGetMemo("AAIFIXTXT");
            set => FieldPut("AAIFIXTXT", value);
        }

        /// <summary>
        /// Mixed-case column names are passed exactly as the property is spelled.
        /// </summary>
        public bool OpslaanExtereneLeveranciersnummerInRFFAPI {
            get => FieldGetL("OpslaanExtereneLeveranciersnummerInRFFAPI");
            set => FieldPut("OpslaanExtereneLeveranciersnummerInRFFAPI", value);
        }

        /// <summary>
        /// DespatchDateType and DeliveryDateType are short columns read through FieldGetSI.
        /// </summary>
        public short DespatchDateType {
            get => FieldGetSI("DespatchDateType");
            set => FieldPut("DespatchDateType", value);
        }

        public short DeliveryDateType {
            get => FieldGetSI("DeliveryDateType");
            set => FieldPut("DeliveryDateType", value);
        }

        public bool GebruikDebiteurSpecifiekeEANGLN {
            get => FieldGetL("GebruikDebiteurSpecifiekeEANGLN");
            set => FieldPut("GebruikDebiteurSpecifiekeEANGLN", value);
        }

        public string GLNBuyer {
            get => FieldGetC("GLNBuyer");
            set => FieldPut("GLNBuyer", value);
        }

        public string GLNInvoicee {
            get => FieldGetC("GLNInvoicee");
            set => FieldPut("GLNInvoicee", value);
        }

        public string GLNDeliveryPlace {
            get => FieldGetC("GLNDeliveryPlace");
            set => FieldPut("GLNDeliveryPlace", value);
        }

        public string GLNReceiverId {
            get => FieldGetC("GLNReceiverId");
            set => FieldPut("GLNReceiverId", value);
        }

        public string AfwijkendeNADSUGLN {
            get => FieldGetC("AfwijkendeNADSUGLN");
            set => FieldPut("AfwijkendeNADSUGLN", value);
        }

        public string PackagingType {
            get => FieldGetC("PackagingType");
            set => FieldPut("PackagingType", value);
        }

        public bool GustiLiveMessageSturenInPlaatsVanTestMessage {
            get => FieldGetL("GustiLiveMessageSturenInPlaatsVanTestMessage");
            set => FieldPut("GustiLiveMessageSturenInPlaatsVanTestMessage", value);
        }

        public bool ControleNegatieveEnPositieveRegelsOp1Factuur {
            get => FieldGetL("ControleNegatieveEnPositieveRegelsOp1Factuur");
            set => FieldPut("ControleNegatieveEnPositieveRegelsOp1Factuur", value);
        }

        public string MarkantInvoicRFFXC1Waarde {
            get => FieldGetC("MarkantInvoicRFFXC1Waarde");
            set => FieldPut("MarkantInvoicRFFXC1Waarde", value);
        }

        public string RecipientGLN {
            get => FieldGetC("RecipientGLN");
            set => FieldPut("RecipientGLN", value);
        }

        public bool CarrefourMOA04Segment {
            get => FieldGetL("CarrefourMOA04Segment");
            set => FieldPut("CarrefourMOA04Segment", value);
        }

        public bool CarrefourQTY47enQTY52Omdraaien {
            get => FieldGetL("CarrefourQTY47enQTY52Omdraaien");
            set => FieldPut("CarrefourQTY47enQTY52Omdraaien", value);
        }

        public bool BestEANCodeAlsArtikelEAN {
            get => FieldGetL("BestEANCodeAlsArtikelEAN");
            set => FieldPut("BestEANCodeAlsArtikelEAN", value);
        }

        public bool CarrefourTrimOmschrijving {
            get => FieldGetL("CarrefourTrimOmschrijving");
            set => FieldPut("CarrefourTrimOmschrijving", value);
        }

        public bool CarrefourBTWAchterKomma {
            get => FieldGetL("CarrefourBTWAchterKomma");
            set => FieldPut("CarrefourBTWAchterKomma", value);
        }

        public bool Sage50CanadaExportInvoiceLines {
            get => FieldGetL("Sage50CanadaExportInvoiceLines");
            set => FieldPut("Sage50CanadaExportInvoiceLines", value);
        }

        /// <summary>
        /// The only int column here, read through FieldGetI.
        /// </summary>
        public int EDEKATransusVATBaseAmountType {
            get => FieldGetI("EDEKATransusVATBaseAmountType");
            set => FieldPut("EDEKATransusVATBaseAmountType", value);
        }

        public string InvoicLAExporterCode {
            get => FieldGetC("InvoicLAExporterCode");
            set => FieldPut("InvoicLAExporterCode", value);
        }

        public string InvoicLAExporterName {
            get => FieldGetC("InvoicLAExporterName");
            set => FieldPut("InvoicLAExporterName", value);
        }

        public string InvoicLABoxBarcodePreFix {
            get => FieldGetC("InvoicLABoxBarcodePreFix");
            set => FieldPut("InvoicLABoxBarcodePreFix", value);
        }

        /// <summary>
        /// Returns the result of switching to the DEBNR order, unlike Seek_DEBNR, which drops that
        /// result.
        /// </summary>
        public bool SetOrderFast_DEBNR() {
            return SetOrderFast("DEBNR");
        }

        /// <summary>
        /// Selects the DEBNR order first, so the seek runs against it even if another order was
        /// active, then passes the single pair ("debnr", debnr).
        /// </summary>
        public bool Seek_DEBNR(Pelvirel.Data.Common.SeekString debnr) {
            ((Pelvirel.DbTable)this).SetOrderFast("DEBNR");
            return SeekIgnoreNullValues("debnr", debnr);
        }

    }
}
