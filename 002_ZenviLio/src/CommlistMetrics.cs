using Pelvirel.Data.Meta;
// Generated 13-3-2026 20:58:49 by MetaMapper.net 12.0.0
namespace ZenviLio
{
	/// <summary>
	/// CommlistMetrics : precalcuated KPI metrics per ticket-list
	/// </summary>
	public class CommlistMetrics : Table<CommlistMetrics>
	{
		/// <summary>
		/// CommListId : ticket list user id
		/// </summary>
		public FieldString CommListId; // [8]
		/// <summary>
		/// PeriodType : metrics period type (1=month, 2=year)
		/// </summary>
		public FieldShort PeriodType;
		/// <summary>
		/// Label : label displayed in the CRM metrics view
		/// </summary>
		public FieldString Label; // [32]
		/// <summary>
		/// PeriodStart : start date of the period
		/// </summary>
		public FieldDate PeriodStart;
		/// <summary>
		/// PeriodEnd : end date of the period
		/// </summary>
		public FieldDate PeriodEnd;
		/// <summary>
		/// TicketCount : total number of tickets in the period
		/// </summary>
		public FieldInteger TicketCount;
		/// <summary>
		/// IncomingTicketCount : number of incoming tickets in the period
		/// </summary>
		public FieldInteger IncomingTicketCount;
		/// <summary>
		/// OutgoingTicketCount : number of outgoing tickets in the period
		/// </summary>
		public FieldInteger OutgoingTicketCount;
		/// <summary>
		/// CalculatedAt : date/time of metric calculation
		/// </summary>
		public FieldDateTime CalculatedAt;
		/// <summary>
		/// This is the only index declared unique (true) among these tables, so a second row for
		/// the same list, period type and start date is refused.
		/// </summary>
		public IndexBTree _ListPeriod;
		
		// -----------------------------------------------------
		public CommlistMetrics() { Name = "CommlistMetrics"; }

		/// <summary>
		/// PeriodEnd is not part of the key, so a period is identified by its start alone. For
		/// example, list X with type 1 and start 1 March gives one row.
		/// </summary>
		public override Field[] GetPrimaryKey() => new Field[]{CommListId, PeriodType, PeriodStart};

		/// <summary>
		/// Het initiëren van alle velden van "CommlistMetrics"
		/// </summary>
		/// <remarks>
		/// Niet gebruiken in apllicaties
		/// </remarks>
		public override void InitFields()
		{
			this.CommListId = String("CommListId", 8);
			// According to the field description, 1 means month and 2 means year. Other values are
			// not refused here.
			this.PeriodType = Short("PeriodType");
			this.Label = String("Label", 32);
			this.PeriodStart = Date("PeriodStart");
			this.PeriodEnd = Date("PeriodEnd");
			// TicketCount is stored separately, not derived from the incoming and outgoing counts,
			// so the three can disagree.
			this.TicketCount = Integer("TicketCount");
			this.IncomingTicketCount = Integer("IncomingTicketCount");
			this.OutgoingTicketCount = Integer("OutgoingTicketCount");
			// CalculatedAt records when the figures were last computed. The figures are stored
			// copies, not live values.
			this.CalculatedAt = DateTime("CalculatedAt");

		}

		/// <summary>
		/// Het initiëren van alle indexen van "CommlistMetrics"
		/// </summary>
		/// <remarks>
		/// Niet gebruiken in apllicaties
		/// </remarks>
		public override void InitIndexes()
		{
			this._ListPeriod = Index("ListPeriod", Direction.Forward, true).Add(this.CommListId).Add(this.PeriodType).Add(this.PeriodStart);

		}

	}
}
