/*
 * Builds the Facturering database definition on top of ZenviLio by registering 27 extra table
 * definitions and replacing two order tables. The constructor only records named factory delegates
 * through Add and Override. The typed properties look each table up by its class in Public.Tables
 * on every access, since they are expression-bodied and hold nothing themselves.
 * HORDER_FACTURERING and ORDERREG_FACTURERING, defined alongside, are what the two Override calls
 * supply. A new table needs an Add entry here and, for typed access, a property as well.
 */
using ZenviLio;

namespace Pelvirel.Data.Meta;

/// <summary>
/// Adds the invoicing-only tables to the shared ZenviLio schema and swaps in extended order tables.
/// </summary>
public class FactureringDatabase : ZenviLio
{
	/// <summary>
	/// Each property has a matching Add entry of the same name in the constructor below.
	/// Get&lt;T&gt; is given only the type, not the registered name.
	/// </summary>
	public FSAPPS FSAPPS => Public.Tables.Get<FSAPPS>();
	public FSASSORT FSASSORT => Public.Tables.Get<FSASSORT>();
	public FSDEBITEUR FSDEBITEUR => Public.Tables.Get<FSDEBITEUR>();
	public FSHARDWARE FSHARDWARE => Public.Tables.Get<FSHARDWARE>();
	public FSLOGIN FSLOGIN => Public.Tables.Get<FSLOGIN>();
	public FSUSERPLAN FSUSERPLAN => Public.Tables.Get<FSUSERPLAN>();
	public FSUSERPLANNING FSUSERPLANNING => Public.Tables.Get<FSUSERPLANNING>();
	public FSWEBSHOP FSWEBSHOP => Public.Tables.Get<FSWEBSHOP>();
	public FSDATABASE FSDATABASE => Public.Tables.Get<FSDATABASE>();
	public FSSYSTEMLOG FSSYSTEMLOG => Public.Tables.Get<FSSYSTEMLOG>();
	public FSAICREDITSLOG FSAICREDITSLOG => Public.Tables.Get<FSAICREDITSLOG>();
	public FSWEBSHOPAILOG FSWEBSHOPAILOG => Public.Tables.Get<FSWEBSHOPAILOG>();
	public AsteriskCallSignal AsteriskCallSignal => Public.Tables.Get<AsteriskCallSignal>();
	public LicenseFeature LicenseFeature => Public.Tables.Get<LicenseFeature>();
	public LicenseSubscription LicenseSubscription => Public.Tables.Get<LicenseSubscription>();
	public LicenseAuditLog LicenseAuditLog => Public.Tables.Get<LicenseAuditLog>();
	public LicenseFeatureDocument LicenseFeatureDocument => Public.Tables.Get<LicenseFeatureDocument>();
	public ConsultancyConversation ConsultancyConversation => Public.Tables.Get<ConsultancyConversation>();
	public ConsultancyMessage ConsultancyMessage => Public.Tables.Get<ConsultancyMessage>();
	public ConsultancyAttachment ConsultancyAttachment => Public.Tables.Get<ConsultancyAttachment>();
	public ConsultancyKaiRun ConsultancyKaiRun => Public.Tables.Get<ConsultancyKaiRun>();
	public CommlistMetrics CommlistMetrics => Public.Tables.Get<CommlistMetrics>();
	public InsightsUpdateProfile InsightsUpdateProfile => Public.Tables.Get<InsightsUpdateProfile>();
	public InsightsUpdateProfileApplication InsightsUpdateProfileApplication => Public.Tables.Get<InsightsUpdateProfileApplication>();
	public ProjectPhase ProjectPhase => Public.Tables.Get<ProjectPhase>();
	public ProjectProjectPhase ProjectProjectPhase => Public.Tables.Get<ProjectProjectPhase>();
	public ProjectUserGroup ProjectUserGroup => Public.Tables.Get<ProjectUserGroup>();

	/// <summary>
	/// The ZenviLio base constructor runs before this body, as C# requires. Name is set before any
	/// table is registered.
	/// </summary>
	public FactureringDatabase()
	{
		Name = "Facturering";
		// Each entry pairs a name with a factory delegate, not a table instance. global:: ties the
		// type to the ZenviLio namespace, whatever same-named properties are in scope above.
		Add("FSAPPS", () => new global::ZenviLio.FSAPPS());
		Add("FSASSORT", () => new global::ZenviLio.FSASSORT());
		Add("FSDEBITEUR", () => new global::ZenviLio.FSDEBITEUR());
		Add("FSHARDWARE", () => new global::ZenviLio.FSHARDWARE());
		Add("FSLOGIN", () => new global::ZenviLio.FSLOGIN());
		Add("FSUSERPLAN", () => new global::ZenviLio.FSUSERPLAN());
		Add("FSUSERPLANNING", () => new global::ZenviLio.FSUSERPLANNING());
		Add("FSWEBSHOP", () => new global::ZenviLio.FSWEBSHOP());
		Add("FSDATABASE", () => new global::ZenviLio.FSDATABASE());
		Add("FSSYSTEMLOG", () => new global::ZenviLio.FSSYSTEMLOG());
		Add("FSAICREDITSLOG", () => new global::ZenviLio.FSAICREDITSLOG());
		Add("FSWEBSHOPAILOG", () => new global::ZenviLio.FSWEBSHOPAILOG());
		Add("AsteriskCallSignal", () => new global::ZenviLio.AsteriskCallSignal());
		Add("LicenseSubscription", () => new global::ZenviLio.LicenseSubscription());
		Add("LicenseAuditLog", () => new global::ZenviLio.LicenseAuditLog());
		Add("LicenseFeature", () => new global::ZenviLio.LicenseFeature());
		Add("LicenseFeatureDocument", () => new global::ZenviLio.LicenseFeatureDocument());
		Add("ConsultancyConversation", () => new global::ZenviLio.ConsultancyConversation());
		Add("ConsultancyMessage", () => new global::ZenviLio.ConsultancyMessage());
		Add("ConsultancyAttachment", () => new global::ZenviLio.ConsultancyAttachment());
		Add("ConsultancyKaiRun", () => new global::ZenviLio.ConsultancyKaiRun());
		Add("CommlistMetrics", () => new global::ZenviLio.CommlistMetrics());
		Add("InsightsUpdateProfile", () => new global::ZenviLio.InsightsUpdateProfile());
		Add("InsightsUpdateProfileApplication", () => new global::ZenviLio.InsightsUpdateProfileApplication());
		Add("ProjectPhase", () => new global::ZenviLio.ProjectPhase());
		Add("ProjectProjectPhase", () => new global::ZenviLio.ProjectProjectPhase());
		Add("ProjectUserGroup", () => new global::ZenviLio.ProjectUserGroup());
		// These two use Override instead of Add and supply subclasses of ORDERREG and HORDER. In
		// this database, order rows therefore get the 500-long ARTTXT, and ORDERREG also gets the
		// LicentieVerwerkt flag.
		Override("ORDERREG", () => new ORDERREG_FACTURERING());
		Override("HORDER", () => new HORDER_FACTURERING());
	}
}
