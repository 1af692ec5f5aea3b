using Pelvirel.Data.Meta;
// Generated 13-3-2026 20:58:49 by MetaMapper.net 12.0.0
namespace ZenviLio
{
	/// <summary>
	/// COMMLISTNOTIFICATION : Notificaties (indien beschikbaar) bij wijziging van een commercielelijst
	/// </summary>
	public class COMMLISTNOTIFICATION : Table
	{
		/// <summary>
		/// USERID : De user naar welke de notificatie verstuurd moet worden.
		/// </summary>
		public FieldString USERID; // [20]
		/// <summary>
		/// LISTUSERID : De user waarvan de lijst gewijzigd is,
		/// </summary>
		public FieldString LISTUSERID; // [20]
		/// <summary>
		/// CHANNEL : Het notificatie kanaal dat gebruikt moet worden
		/// </summary>
		public FieldString CHANNEL; // [20]
		/// <summary>
		/// ENABLED : Indien waar dan wordt er uberhaupt een notificatie verstuurd.
		/// </summary>
		public FieldBoolean ENABLED;
		/// <summary>
		/// ONLYUSER : Indien waar dan wordt alleen een notificatie verstuurd als de wijziging gemaakt is door de user waarvan de lijst gewijzigd is. (Comm lijst 012345)
		/// </summary>
		public FieldBoolean ONLYUSER;
		/// <summary>
		/// ONLYPROG2 : Indien waar dan wordt alleen een notificatie verstuurd als de wijziging gemaakt is door iemand met een lijst &lt;= Programmalist2.
		/// </summary>
		public FieldBoolean ONLYPROG2;
		/// <summary>
		/// SKIPUSER : Indien waar dan wordt geen notificatie verstuurd naar de lijsteigenaar. (Comm lijst 012345)
		/// </summary>
		public FieldBoolean SKIPUSER;
		/// <summary>
		/// SKIPPROG2 : Indien waar dan wordt geen notificatie verstuurd naar iemand met een lijst &lt;= Programmalist2.
		/// </summary>
		public FieldBoolean SKIPPROG2;
		/// <summary>
		/// SKIPCREATOR : Indien waar dan wordt gén notificatie verstuurd naar de user die de gewijzigde regel heeft gemaakt.
		/// </summary>
		public FieldBoolean SKIPCREATOR;
		/// <summary>
		/// DETAILS : Indien waar dan wordt een gedetailleerde omschrijving van de wijziging verstuurd.
		/// </summary>
		public FieldBoolean DETAILS;
		/// <summary>
		/// TITLEFMT : De titel van de notificatie, gebruikmakend van het format $(lst), $(fve), $(usr), $up2), $[(var)
		/// </summary>
		public FieldMemo TITLEFMT;
		/// <summary>
		/// TEXTFMT : De tekst van de notificatie, gebruikmakend van het format $(lst), $(fve), $(usr), $up2), $[(var).
		/// </summary>
		public FieldMemo TEXTFMT;
		/// <summary>
		/// There is no primary key and the index is non-unique, so nothing prevents duplicate rows
		/// for the same user, list and channel.
		/// </summary>
		public IndexBTree _USER_LIST_CHANNEL;
		/// <summary>
		/// A separate index on LISTUSERID, so the recipients of one changed list can be found
		/// without the leading USERID.
		/// </summary>
		public IndexBTree _LISTUSERID;
		
		// -----------------------------------------------------
		public COMMLISTNOTIFICATION() { Name = "COMMLISTNOTIFICATION"; }

		/// <summary>
		/// Het initiëren van alle velden van "COMMLISTNOTIFICATION"
		/// </summary>
		/// <remarks>
		/// Niet gebruiken in apllicaties
		/// </remarks>
		public override void InitFields()
		{
			// USERID, LISTUSERID and CHANNEL are 20 characters wide, wider than the 8-character
			// user ids in the other tables.
			this.USERID = String("USERID", 20);
			this.LISTUSERID = String("LISTUSERID", 20);
			this.CHANNEL = String("CHANNEL", 20);
			// ENABLED turns off sending altogether, whatever the other flags say.
			this.ENABLED = Boolean("ENABLED");
			// The ONLY flags narrow the set of changes that trigger a notification; the SKIP flags
			// narrow the set of recipients. Both can apply to the same row.
			this.ONLYUSER = Boolean("ONLYUSER");
			this.ONLYPROG2 = Boolean("ONLYPROG2");
			this.SKIPUSER = Boolean("SKIPUSER");
			this.SKIPPROG2 = Boolean("SKIPPROG2");
			this.SKIPCREATOR = Boolean("SKIPCREATOR");
			this.DETAILS = Boolean("DETAILS");
			// TITLEFMT and TEXTFMT are memos holding templates with placeholders; this table does
			// not expand them.
			this.TITLEFMT = Memo("TITLEFMT");
			this.TEXTFMT = Memo("TEXTFMT");

		}

		/// <summary>
		/// Het initiëren van alle indexen van "COMMLISTNOTIFICATION"
		/// </summary>
		/// <remarks>
		/// Niet gebruiken in apllicaties
		/// </remarks>
		public override void InitIndexes()
		{
			this._USER_LIST_CHANNEL = Index("USER_LIST_CHANNEL", Direction.Forward, false).Add(this.USERID).Add(this.LISTUSERID).Add(this.CHANNEL);
			this._LISTUSERID = Index("LISTUSERID", Direction.Forward, false).Add(this.LISTUSERID);

		}

	}
}
