using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// The column properties below hold no state of their own: there are no backing fields, and
    /// every read and write goes through the base class by column name.
    /// </summary>
    public class BERFACT : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Passes null as the wrapped table, so an instance made this way has no table behind its
        /// properties and seeks until SetDecorated supplies one.
        /// </summary>
        public BERFACT()
            : base(null)
        {

        }
        /// <summary>
        /// Wraps an existing table at construction; the base constructor receives it directly, so
        /// no SetDecorated call is needed afterwards.
        /// </summary>
        public BERFACT(Pelvirel.DbTable decorated)
            : base(decorated)
        {

        }
        /// <summary>
        /// Attaches or replaces the wrapped table through the base Set method. This lets one
        /// wrapper instance be reused over another Pelvirel.DbTable, and it is how an instance
        /// built by the parameterless constructor gets its table.
        /// </summary>
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }

        // Fields
        public string AFDELING { get { return FieldGetC("AFDELING"); } set { FieldPut("AFDELING", value); } }
        /// <summary>
        /// Each property sends the quoted string, not the property name, to the base class.
        /// Renaming a property leaves the column untouched, while editing the literal changes which
        /// column is read and written.
        /// </summary>
        public string BERCOD { get { return FieldGetC("BERCOD"); } set { FieldPut("BERCOD", value); } }
        public string BERTXT { get { return FieldGetC("BERTXT"); } set { FieldPut("BERTXT", value); } }
        public double BERSOM { get { return FieldGetF("BERSOM"); } set { FieldPut("BERSOM", value); } }
        public double BERPERC { get { return FieldGetF("BERPERC"); } set { FieldPut("BERPERC", value); } }
        public string BERKSTIEK { get { return FieldGetC("BERKSTIEK"); } set { FieldPut("BERKSTIEK", value); } }
        /// <summary>
        /// This is a short column, like BTWCODLF further down, so callers holding an int variable
        /// must cast before assigning to it.
        /// </summary>
        public short BTWCOD { get { return FieldGetSI("BTWCOD"); } set { FieldPut("BTWCOD", value); } }
        public string VALCOD { get { return FieldGetC("VALCOD"); } set { FieldPut("VALCOD", value); } }
        /// <summary>
        /// Boolean columns use the L getter; this class does no conversion of its own on the value
        /// the base returns.
        /// </summary>
        public bool VARBTW { get { return FieldGetL("VARBTW"); } set { FieldPut("VARBTW", value); } }
        public bool BERCBS { get { return FieldGetL("BERCBS"); } set { FieldPut("BERCBS", value); } }
        /// <summary>
        /// Int columns such as STAFFELKEY use FieldGetI; compare ID, which needs the 64-bit
        /// FieldGetLI.
        /// </summary>
        public int STAFFELKEY { get { return FieldGetI("STAFFELKEY"); } set { FieldPut("STAFFELKEY", value); } }
        public int LEVTOTAAL { get { return FieldGetI("LEVTOTAAL"); } set { FieldPut("LEVTOTAAL", value); } }
        public double PART2PRIJS { get { return FieldGetF("PART2PRIJS"); } set { FieldPut("PART2PRIJS", value); } }
        public double PRIJSSTEEL { get { return FieldGetF("PRIJSSTEEL"); } set { FieldPut("PRIJSSTEEL", value); } }
        public double PRIJSKOLLI { get { return FieldGetF("PRIJSKOLLI"); } set { FieldPut("PRIJSKOLLI", value); } }
        public double KOAPRIJS { get { return FieldGetF("KOAPRIJS"); } set { FieldPut("KOAPRIJS", value); } }
        /// <summary>
        /// BERTXT_D through BERTXT_L are nine string columns beside BERTXT, each read and written
        /// on its own by its own column name.
        /// </summary>
        public string BERTXT_D { get { return FieldGetC("BERTXT_D"); } set { FieldPut("BERTXT_D", value); } }
        public string BERTXT_E { get { return FieldGetC("BERTXT_E"); } set { FieldPut("BERTXT_E", value); } }
        public string BERTXT_F { get { return FieldGetC("BERTXT_F"); } set { FieldPut("BERTXT_F", value); } }
        public string BERTXT_G { get { return FieldGetC("BERTXT_G"); } set { FieldPut("BERTXT_G", value); } }
        public string BERTXT_H { get { return FieldGetC("BERTXT_H"); } set { FieldPut("BERTXT_H", value); } }
        public string BERTXT_I { get { return FieldGetC("BERTXT_I"); } set { FieldPut("BERTXT_I", value); } }
        public string BERTXT_J { get { return FieldGetC("BERTXT_J"); } set { FieldPut("BERTXT_J", value); } }
        public string BERTXT_K { get { return FieldGetC("BERTXT_K"); } set { FieldPut("BERTXT_K", value); } }
        public string BERTXT_L { get { return FieldGetC("BERTXT_L"); } set { FieldPut("BERTXT_L", value); } }
        public double AANBRPRIJS { get { return FieldGetF("AANBRPRIJS"); } set { FieldPut("AANBRPRIJS", value); } }
        public double AANBRPART { get { return FieldGetF("AANBRPART"); } set { FieldPut("AANBRPART", value); } }
        public double BERINKOOP { get { return FieldGetF("BERINKOOP"); } set { FieldPut("BERINKOOP", value); } }
        public double REGELPRIJS { get { return FieldGetF("REGELPRIJS"); } set { FieldPut("REGELPRIJS", value); } }
        public double KOLLIPRIJS { get { return FieldGetF("KOLLIPRIJS"); } set { FieldPut("KOLLIPRIJS", value); } }
        public short BTWCODLF { get { return FieldGetSI("BTWCODLF"); } set { FieldPut("BTWCODLF", value); } }
        public bool OVERINKOOP { get { return FieldGetL("OVERINKOOP"); } set { FieldPut("OVERINKOOP", value); } }
        public bool FCTBEZORG { get { return FieldGetL("FCTBEZORG"); } set { FieldPut("FCTBEZORG", value); } }
        public short FACTBEZORG { get { return FieldGetSI("FACTBEZORG"); } set { FieldPut("FACTBEZORG", value); } }
        public short KOSTENKEY { get { return FieldGetSI("KOSTENKEY"); } set { FieldPut("KOSTENKEY", value); } }
        public string FUSTCOD { get { return FieldGetC("FUSTCOD"); } set { FieldPut("FUSTCOD", value); } }
        public int FUSTSTAFVK { get { return FieldGetI("FUSTSTAFVK"); } set { FieldPut("FUSTSTAFVK", value); } }
        public int FUSTSTAFIK { get { return FieldGetI("FUSTSTAFIK"); } set { FieldPut("FUSTSTAFIK", value); } }
        /// <summary>
        /// The seven ORDER.. booleans are separate columns: setting one does not touch the others,
        /// so any combination can be stored.
        /// </summary>
        public bool ORDERMA { get { return FieldGetL("ORDERMA"); } set { FieldPut("ORDERMA", value); } }
        public bool ORDERDI { get { return FieldGetL("ORDERDI"); } set { FieldPut("ORDERDI", value); } }
        public bool ORDERWO { get { return FieldGetL("ORDERWO"); } set { FieldPut("ORDERWO", value); } }
        public bool ORDERDO { get { return FieldGetL("ORDERDO"); } set { FieldPut("ORDERDO", value); } }
        public bool ORDERVR { get { return FieldGetL("ORDERVR"); } set { FieldPut("ORDERVR", value); } }
        public bool ORDERZA { get { return FieldGetL("ORDERZA"); } set { FieldPut("ORDERZA", value); } }
        public bool ORDERZO { get { return FieldGetL("ORDERZO"); } set { FieldPut("ORDERZO", value); } }
        public short GROEPCOD { get { return FieldGetSI("GROEPCOD"); } set { FieldPut("GROEPCOD", value); } }
        public short TYPE { get { return FieldGetSI("TYPE"); } set { FieldPut("TYPE", value); } }
        public string ORDNIET { get { return FieldGetC("ORDNIET"); } set { FieldPut("ORDNIET", value); } }
        public bool NOIVPRIAAB { get { return FieldGetL("NOIVPRIAAB"); } set { FieldPut("NOIVPRIAAB", value); } }
        public double PRIJSKAR { get { return FieldGetF("PRIJSKAR"); } set { FieldPut("PRIJSKAR", value); } }
        public double KVVREGPRS { get { return FieldGetF("KVVREGPRS"); } set { FieldPut("KVVREGPRS", value); } }
        public bool FUSTCRED { get { return FieldGetL("FUSTCRED"); } set { FieldPut("FUSTCRED", value); } }
        public bool SKIPCREDIT { get { return FieldGetL("SKIPCREDIT"); } set { FieldPut("SKIPCREDIT", value); } }
        public bool STAFVERZ { get { return FieldGetL("STAFVERZ"); } set { FieldPut("STAFVERZ", value); } }
        public bool FACTEXPTR { get { return FieldGetL("FACTEXPTR"); } set { FieldPut("FACTEXPTR", value); } }
        public bool ISDIENST { get { return FieldGetL("ISDIENST"); } set { FieldPut("ISDIENST", value); } }
        public short STBEDRTOEP { get { return FieldGetSI("STBEDRTOEP"); } set { FieldPut("STBEDRTOEP", value); } }
        public string ALTAFD { get { return FieldGetC("ALTAFD"); } set { FieldPut("ALTAFD", value); } }
        public string INVEXPCODE { get { return FieldGetC("INVEXPCODE"); } set { FieldPut("INVEXPCODE", value); } }
        public bool INVOORCOD { get { return FieldGetL("INVOORCOD"); } set { FieldPut("INVOORCOD", value); } }
        public int VRDCON { get { return FieldGetI("VRDCON"); } set { FieldPut("VRDCON", value); } }
        public int BEREKENINGSWIJZE { get { return FieldGetI("BEREKENINGSWIJZE"); } set { FieldPut("BEREKENINGSWIJZE", value); } }
        public int DATUMVERKPRIJSSTAFFEL { get { return FieldGetI("DATUMVERKPRIJSSTAFFEL"); } set { FieldPut("DATUMVERKPRIJSSTAFFEL", value); } }
        public bool SHOWWEBSHOP { get { return FieldGetL("SHOWWEBSHOP"); } set { FieldPut("SHOWWEBSHOP", value); } }
        /// <summary>
        /// From here on several column names are mixed case, and the literal is passed to the base
        /// with exactly that casing; keep it when copying a line.
        /// </summary>
        public short BerekenSysteem { get { return FieldGetSI("BerekenSysteem"); } set { FieldPut("BerekenSysteem", value); } }
        public short VerkoopBepaalType { get { return FieldGetSI("VerkoopBepaalType"); } set { FieldPut("VerkoopBepaalType", value); } }
        public bool ToepassenAlsImportHeffing { get { return FieldGetL("ToepassenAlsImportHeffing"); } set { FieldPut("ToepassenAlsImportHeffing", value); } }
        /// <summary>
        /// ID is the long column that Seek_ID below looks rows up by, through the ID order.
        /// </summary>
        public long ID { get { return FieldGetLI("ID"); } set { FieldPut("ID", value); } }
        public short AfwijkendLijnType { get { return FieldGetSI("AfwijkendLijnType"); } set { FieldPut("AfwijkendLijnType", value); } }
        public bool FactuurTotalenVerbergen { get { return FieldGetL("FactuurTotalenVerbergen"); } set { FieldPut("FactuurTotalenVerbergen", value); } }
        public bool VoorraadFilterOpBron { get { return FieldGetL("VoorraadFilterOpBron"); } set { FieldPut("VoorraadFilterOpBron", value); } }
        public int ToepassenLeverancier { get { return FieldGetI("ToepassenLeverancier"); } set { FieldPut("ToepassenLeverancier", value); } }
        public bool ToepassenVoorraadEnLeverancier { get { return FieldGetL("ToepassenVoorraadEnLeverancier"); } set { FieldPut("ToepassenVoorraadEnLeverancier", value); } }
        public bool HandelingenOptellen { get { return FieldGetL("HandelingenOptellen"); } set { FieldPut("HandelingenOptellen", value); } }
        public bool Gearchiveerd { get { return FieldGetL("Gearchiveerd"); } set { FieldPut("Gearchiveerd", value); } }
        public bool ImportHeffingBedragNegatief { get { return FieldGetL("ImportHeffingBedragNegatief"); } set { FieldPut("ImportHeffingBedragNegatief", value); } }
        public int ImportHeffingOverBedragType { get { return FieldGetI("ImportHeffingOverBedragType"); } set { FieldPut("ImportHeffingOverBedragType", value); } }
        public double PrijsPerFust { get { return FieldGetF("PrijsPerFust"); } set { FieldPut("PrijsPerFust", value); } }
        public bool ImportHeffingBasisBedragHanteren { get { return FieldGetL("ImportHeffingBasisBedragHanteren"); } set { FieldPut("ImportHeffingBasisBedragHanteren", value); } }
        public int TransactiekostenStaffelKey { get { return FieldGetI("TransactiekostenStaffelKey"); } set { FieldPut("TransactiekostenStaffelKey", value); } }
        public double BerekeningPercentageToepassen { get { return FieldGetF("BerekeningPercentageToepassen"); } set { FieldPut("BerekeningPercentageToepassen", value); } }
        public long SubKostenKortingID { get { return FieldGetLI("SubKostenKortingID"); } set { FieldPut("SubKostenKortingID", value); } }
        public bool TransporteurBasisDieselToeslagPercToepassen { get { return FieldGetL("TransporteurBasisDieselToeslagPercToepassen"); } set { FieldPut("TransporteurBasisDieselToeslagPercToepassen", value); } }
        public double PrijsPerSubDeb { get { return FieldGetF("PrijsPerSubDeb"); } set { FieldPut("PrijsPerSubDeb", value); } }
        public int BerfactGrpID { get { return FieldGetI("BerfactGrpID"); } set { FieldPut("BerfactGrpID", value); } }
        public bool ChargeVolumetricCosts { get { return FieldGetL("ChargeVolumetricCosts"); } set { FieldPut("ChargeVolumetricCosts", value); } }
        public bool ApplyToPaymentRequest { get { return FieldGetL("ApplyToPaymentRequest"); } set { FieldPut("ApplyToPaymentRequest", value); } }
        public bool MoveToColDeb { get { return FieldGetL("MoveToColDeb"); } set { FieldPut("MoveToColDeb", value); } }
        public bool CheckIfCostAndRebateAlreadyApplied { get { return FieldGetL("CheckIfCostAndRebateAlreadyApplied"); } set { FieldPut("CheckIfCostAndRebateAlreadyApplied", value); } }
        public int SubKostenKortingBerekeningType { get { return FieldGetI("SubKostenKortingBerekeningType"); } set { FieldPut("SubKostenKortingBerekeningType", value); } }
        public bool NietVerwijderenBijLegeFactuur { get { return FieldGetL("NietVerwijderenBijLegeFactuur"); } set { FieldPut("NietVerwijderenBijLegeFactuur", value); } }
        public int HandlingRegelOptellenType { get { return FieldGetI("HandlingRegelOptellenType"); } set { FieldPut("HandlingRegelOptellenType", value); } }
        public int HandlingOptellenPrijsBepaling { get { return FieldGetI("HandlingOptellenPrijsBepaling"); } set { FieldPut("HandlingOptellenPrijsBepaling", value); } }
        public string BeschikbaarVoorLandCod { get { return FieldGetC("BeschikbaarVoorLandCod"); } set { FieldPut("BeschikbaarVoorLandCod", value); } }
        public int HandlingOptellenStuksBepaling { get { return FieldGetI("HandlingOptellenStuksBepaling"); } set { FieldPut("HandlingOptellenStuksBepaling", value); } }
        public bool PrefixOrdersWithoutHandlingOptellen { get { return FieldGetL("PrefixOrdersWithoutHandlingOptellen"); } set { FieldPut("PrefixOrdersWithoutHandlingOptellen", value); } }
        public bool OnInvoiceMergeAlwaysSum { get { return FieldGetL("OnInvoiceMergeAlwaysSum"); } set { FieldPut("OnInvoiceMergeAlwaysSum", value); } }
        public int PrefixBerekeningType { get { return FieldGetI("PrefixBerekeningType"); } set { FieldPut("PrefixBerekeningType", value); } }

        // Setting order
        public bool SetOrderFast_BERCOD()
        {
            // Returns the base SetOrderFast result for the BERCOD order. Seek_BERCOD sets the same
            // order itself, so this call is for selecting the order without seeking.
            return SetOrderFast("BERCOD");
        }
        // Seek method
        public bool Seek_BERCOD(SeekString afdeling, SeekString? bercod = null)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("BERCOD");
            // Keys go in as alternating name/value entries, and bercod defaults to null. So
            // Seek_BERCOD(a) sends ["afdeling", a, "bercod", null], leaving the trailing key part
            // empty for SeekIgnoreNullValues.
            return SeekIgnoreNullValues(["afdeling", afdeling, "bercod", bercod]);
        }

        // Setting order
        public bool SetOrderFast_ID()
        {
            // Selects the ID order without seeking; Seek_ID sets it again for itself.
            return SetOrderFast("ID");
        }
        // Seek method
        public bool Seek_ID(long id)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("ID");
            // id is a non-nullable long, so this pair never carries null: each call seeks on a
            // full ID value, including 0.
            return SeekIgnoreNullValues(["id", id]);
        }
    }    

    /// <summary>
    /// Maps a long ID and three string columns. The class has no seek on Afdeling, BerCod or
    /// LevCod, so through this wrapper rows are looked up by ID.
    /// </summary>
    public class BerFactLeverancier : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Starts with no wrapped table, as in BERFACT; SetDecorated is expected to follow before
        /// properties are used.
        /// </summary>
        public BerFactLeverancier()
            : base(null)
        {

        }
        public BerFactLeverancier(Pelvirel.DbTable decorated)
            : base(decorated)
        {

        }
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }

        // Fields
        public long ID { get { return FieldGetLI("ID"); } set { FieldPut("ID", value); } }
        public string Afdeling { get { return FieldGetC("Afdeling"); } set { FieldPut("Afdeling", value); } }
        public string BerCod { get { return FieldGetC("BerCod"); } set { FieldPut("BerCod", value); } }
        public string LevCod { get { return FieldGetC("LevCod"); } set { FieldPut("LevCod", value); } }

        // Setting order
        public bool SetOrderFast_ID()
        {
            return SetOrderFast("ID");
        }
        // Seek method
        public bool Seek_ID(long id)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("ID");
            // Follows the same two steps as BERFACT.Seek_ID: select the ID order, then seek with a
            // single id pair.
            return SeekIgnoreNullValues(["id", id]);
        }
    }

    /// <summary>
    /// Holds BerFactAfdeling, BerFactCode and OrdNr string columns beside a long ID. As with
    /// BerFactLeverancier, the class offers a seek on ID only.
    /// </summary>
    public class BERFACTORDNOT : DecoratedDbTable, IStronglyTypedDbTable
    {
        public BERFACTORDNOT()
            : base(null)
        {

        }
        public BERFACTORDNOT(Pelvirel.DbTable decorated)
            : base(decorated)
        {

        }
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }

        // Fields
        public long ID { get { return FieldGetLI("ID"); } set { FieldPut("ID", value); } }
        public string BerFactAfdeling { get { return FieldGetC("BerFactAfdeling"); } set { FieldPut("BerFactAfdeling", value); } }
        public string BerFactCode { get { return FieldGetC("BerFactCode"); } set { FieldPut("BerFactCode", value); } }
        public string OrdNr { get { return FieldGetC("OrdNr"); } set { FieldPut("OrdNr", value); } }

        // Setting order
        public bool SetOrderFast_ID()
        {
            return SetOrderFast("ID");
        }
        // Seek method
        public bool Seek_ID(long id)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("ID");
            // Seeks on the ID order with one name/value pair.
            return SeekIgnoreNullValues(["id", id]);
        }
    }    

    /// <summary>
    /// Unlike the other wrappers here, this one's order is named primarykey rather than ID, and its
    /// seek takes the id as object.
    /// </summary>
    public class BerFactVeiling : DecoratedDbTable, IStronglyTypedDbTable
    {
        public BerFactVeiling()
            : base(null)
        {

        }
        public BerFactVeiling(Pelvirel.DbTable decorated)
            : base(decorated)
        {

        }
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }

        // Fields
        public long ID { get { return FieldGetLI("ID"); } set { FieldPut("ID", value); } }
        public string Afdeling { get { return FieldGetC("Afdeling"); } set { FieldPut("Afdeling", value); } }
        public string BerCod { get { return FieldGetC("BerCod"); } set { FieldPut("BerCod", value); } }
        public string VeilCod { get { return FieldGetC("VeilCod"); } set { FieldPut("VeilCod", value); } }
        /// <summary>
        /// UnitCost and UnitVolume are double columns read with FieldGetF; the other four columns
        /// are the long ID and three strings.
        /// </summary>
        public double UnitCost { get { return FieldGetF("UnitCost"); } set { FieldPut("UnitCost", value); } }
        public double UnitVolume { get { return FieldGetF("UnitVolume"); } set { FieldPut("UnitVolume", value); } }

        // Setting order
        public bool SetOrderFast_primarykey()
        {
            // Selects the order named primarykey; this class has no SetOrderFast_ID, even though
            // ID is a column.
            return SetOrderFast("primarykey");
        }
        // Seek method
        public bool Seek_primarykey(object id)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("primarykey");
            // id is typed object, so whatever the caller passes, a boxed long or null, reaches
            // SeekIgnoreNullValues as given in the only pair.
            return SeekIgnoreNullValues(["id", id]);
        }
    }
    
    /// <summary>
    /// Has three string columns only; Seek_BERCOD addresses a row by up to three key parts:
    /// afdeling, bercod and vrdcod.
    /// </summary>
    public class BERFACTVRD : DecoratedDbTable, IStronglyTypedDbTable
    {
        public BERFACTVRD()
            : base(null)
        {

        }
        public BERFACTVRD(Pelvirel.DbTable decorated)
            : base(decorated)
        {

        }
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }

        // Fields
        public string AFDELING { get { return FieldGetC("AFDELING"); } set { FieldPut("AFDELING", value); } }
        public string BERCOD { get { return FieldGetC("BERCOD"); } set { FieldPut("BERCOD", value); } }
        public string VRDCOD { get { return FieldGetC("VRDCOD"); } set { FieldPut("VRDCOD", value); } }

        // Setting order
        public bool SetOrderFast_BERCOD()
        {
            // Selects an order named BERCOD on this table, the same order name BERFACT uses on its
            // own table.
            return SetOrderFast("BERCOD");
        }
        // Seek method
        public bool Seek_BERCOD(SeekString afdeling, SeekString? bercod = null, SeekString? vrdcod = null)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("BERCOD");
            // afdeling is required and the later parts default to null, so callers can seek by
            // afdeling, by afdeling and bercod, or by all three. For example, Seek_BERCOD(a, b)
            // sends ["afdeling", a, "bercod", b, "vrdcod", null].
            return SeekIgnoreNullValues(["afdeling", afdeling, "bercod", bercod, "vrdcod", vrdcod]);
        }
    }
}
