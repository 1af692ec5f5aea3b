/*
 * Declares the StandaardKostenPrijsLog table. Each row holds an EventId, a Timestamp, Volgorde and
 * LogStap numbers, the doubles BasisPrijs, OpslagBedrag, OpslagPercentage and EindBedrag, and a
 * PrijsLogKostenTypeId. Only EventId is indexed.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class StandaardKostenPrijsLog : Table<StandaardKostenPrijsLog>
    {
        public FieldLong EventId;
        public FieldDateTime Timestamp;
        public FieldLong Volgorde;
        public FieldInteger LogStap;
        public FieldDouble BasisPrijs;
        public FieldDouble OpslagBedrag;
        public FieldDouble OpslagPercentage;
        public FieldDouble EindBedrag;
        public FieldInteger PrijsLogKostenTypeId;

        public IndexBTree _EventId;

        public StandaardKostenPrijsLog() : base()
        {
            Name = "StandaardKostenPrijsLog";
        }

        public override void InitFields()
        {
            EventId = Long("EventId", null, null);
            Timestamp = DateTime("Timestamp");
            Volgorde = Long("Volgorde", null, null);
            LogStap = Integer("LogStap", null, null);
            // These four doubles pass 5 as their second argument, where the doubles in the other
            // tables pass 2.
            BasisPrijs = Double("BasisPrijs", 5, null, null);
            OpslagBedrag = Double("OpslagBedrag", 5, null, null);
            OpslagPercentage = Double("OpslagPercentage", 5, null, null);
            EindBedrag = Double("EindBedrag", 5, null, null);
            PrijsLogKostenTypeId = Integer("PrijsLogKostenTypeId", null, null);
        }

        public override void InitIndexes()
        {
            // The index has no Volgorde segment, so putting the rows of one event in Volgorde
            // order has to be done after the lookup.
            _EventId = Index("EventId").
                _(EventId);
        }
    }
}
