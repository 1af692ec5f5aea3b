using System;
using Pelvirel.Data.Common;
using Pelvirel;
#nullable enable
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Ticket counts per list and period, keyed by CommListId, PeriodType and PeriodStart.
    /// </summary>
    public class CommlistMetrics : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Needs SetDecorated before use.
        /// </summary>
        public CommlistMetrics() : base((DbTable)null) { }
        public CommlistMetrics(DbTable decorated) : base(decorated) { }

        public void SetDecorated(DbTable decorated)
        {
            this.Set(decorated);
        }

        public string CommListId
        {
            get { return FieldGetC("CommListId"); }
            set { FieldPut("CommListId", value); }
        }

        public short PeriodType
        {
            get { return FieldGetSI("PeriodType"); }
            set { FieldPut("PeriodType", value); }
        }

        public string Label
        {
            get { return FieldGetC("Label"); }
            set { FieldPut("Label", value); }
        }

        public DateTime PeriodStart
        {
            get { return FieldGetD("PeriodStart"); }
            set { FieldPut("PeriodStart", value); }
        }

        public DateTime PeriodEnd
        {
            get { return FieldGetD("PeriodEnd"); }
            set { FieldPut("PeriodEnd", value); }
        }

        /// <summary>
        /// Sum of incoming and outgoing. Mirror records (OUTGOING_MIRROR) are NOT counted.
        /// </summary>
        public int TicketCount
        {
            get { return FieldGetI("TicketCount"); }
            set { FieldPut("TicketCount", value); }
        }

        /// <summary>
        /// TicketStatus = INCOMING
        /// </summary>
        public int IncomingTicketCount
        {
            get { return FieldGetI("IncomingTicketCount"); }
            set { FieldPut("IncomingTicketCount", value); }
        }

        /// <summary>
        /// TicketStatus = OUTGOING
        /// </summary>
        public int OutgoingTicketCount
        {
            get { return FieldGetI("OutgoingTicketCount"); }
            set { FieldPut("OutgoingTicketCount", value); }
        }

        public DateTime CalculatedAt
        {
            get { return FieldGetTS("CalculatedAt"); }
            set { FieldPut("CalculatedAt", value); }
        }

        /// <summary>
        /// Activate the ListPeriod ascending index
        /// <para>
        /// When activated, the returned records are ordered according with this index.
        /// </para>
        /// </summary>
        public bool SetOrderFast_ListPeriod()
        {
            return base.SetOrderFast("ListPeriod");
        }
        /// <summary>
        /// **Recommended** Position the record pointer at the first record with matching key and honoring a possible filter.
        /// <para>
        /// Fast seek method for ListPeriod. Version 1. Static parameters:
        /// </para>
        /// <para>
        /// **Nullable** Max. 15 characters
        /// </para>
        /// <para>
        /// Version 0 doesn't exist. This is not a composite index.
        /// </para>
        /// <para>
        /// </para>
        /// <para>
        /// This is a composite key. The parameters description are:
        /// </para>
        /// <para>
        /// - The first 1 parameter is the value for the field CommListId.
        /// - The second parameter is the value for the field PeriodType.
        /// - The third parameter is the value for the field PeriodStart.
        /// </para>
        /// <para>
        /// Calling Seek_ListPeriod(someCommListId) behaves exactly as Seek_ListPeriod(someCommListId, null, null)
        /// </para>
        /// <para>
        /// Calling Seek_ListPeriod(someCommListId, somePeriodType) behaves exactly as Seek_ListPeriod(someCommListId, somePeriodType, null)
        /// </para>
        /// <para>
        /// **Recommended** This version 1 obsoletes all previous fast seek like Seek_ListPeriod(SeekString commlistid default, short? periodtype default, DateTime? periodstart default).
        /// </para>
        /// </summary>
        public bool Seek_ListPeriod(SeekString commlistid, short? periodtype = null, DateTime? periodstart = null)
        {
            // use the fast method to find the correct index based upon the provided parameters and set it active.
            // Do not search on the database, which is extremely slow for big tables!
            ((DbTable)this).SetOrderFast("ListPeriod");

            // Call the obsolete method, which do not activate the correct index!
            return base.SeekIgnoreNullValues("commlistid", commlistid, "periodtype", periodtype, "periodstart", periodstart);
        }
    }
}
