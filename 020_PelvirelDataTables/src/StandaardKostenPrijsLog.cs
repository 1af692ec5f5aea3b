/*
 * Wraps a decorated table of log rows keyed by EventId, with Timestamp, Volgorde, LogStap, four
 * double amount columns and PrijsLogKostenTypeId, read and written by column name through the base
 * getters and FieldPut. The column names are mixed case, and the strings passed to the getters and
 * FieldPut must keep that spelling. One order and one seek are offered, both on EventId. The
 * parameterless constructor leaves the decorated table null until SetDecorated supplies one.
 */
namespace Pelvirel.Data.Tables
{
    using Pelvirel.Data.Common;
    
    
    public class StandaardKostenPrijsLog : DecoratedDbTable, IStronglyTypedDbTable
    {
        public StandaardKostenPrijsLog() :
                base(null)
        {
        }
        
        public StandaardKostenPrijsLog(Pelvirel.DbTable decorated) :
                base(decorated)
        {
        }
        
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            this.Set(decorated);
        }
        
        public long EventId
        {
            get
            {
                return this.FieldGetLI("EventId");
            }
            set
            {
                this.FieldPut("EventId", value);
            }
        }
        
        /// <summary>
        /// Written as System.DateTime because this file imports only Pelvirel.Data.Common and not
        /// System.
        /// </summary>
        public System.DateTime Timestamp
        {
            get
            {
                return this.FieldGetTS("Timestamp");
            }
            set
            {
                this.FieldPut("Timestamp", value);
            }
        }
        
        /// <summary>
        /// Volgorde is a long here, read with FieldGetLI, whereas the VOLGORDE column in SUBPRSLOG
        /// is int.
        /// </summary>
        public long Volgorde
        {
            get
            {
                return this.FieldGetLI("Volgorde");
            }
            set
            {
                this.FieldPut("Volgorde", value);
            }
        }
        
        public int LogStap
        {
            get
            {
                return this.FieldGetI("LogStap");
            }
            set
            {
                this.FieldPut("LogStap", value);
            }
        }
        
        /// <summary>
        /// BasisPrijs, OpslagBedrag, OpslagPercentage and EindBedrag are stored as separate
        /// doubles; this class computes none of them from the others.
        /// </summary>
        public double BasisPrijs
        {
            get
            {
                return this.FieldGetF("BasisPrijs");
            }
            set
            {
                this.FieldPut("BasisPrijs", value);
            }
        }
        
        public double OpslagBedrag
        {
            get
            {
                return this.FieldGetF("OpslagBedrag");
            }
            set
            {
                this.FieldPut("OpslagBedrag", value);
            }
        }
        
        public double OpslagPercentage
        {
            get
            {
                return this.FieldGetF("OpslagPercentage");
            }
            set
            {
                this.FieldPut("OpslagPercentage", value);
            }
        }
        
        public double EindBedrag
        {
            get
            {
                return this.FieldGetF("EindBedrag");
            }
            set
            {
                this.FieldPut("EindBedrag", value);
            }
        }
        
        /// <summary>
        /// An int read with FieldGetI; this class does not resolve it to any other table.
        /// </summary>
        public int PrijsLogKostenTypeId
        {
            get
            {
                return this.FieldGetI("PrijsLogKostenTypeId");
            }
            set
            {
                this.FieldPut("PrijsLogKostenTypeId", value);
            }
        }
        
        public bool SetOrderFast_EventId()
        {
            return this.SetOrderFast("EventId");
        }
        
        /// <summary>
        /// Seeks on eventid alone under the EventId order; Volgorde is not passed as a key here.
        /// </summary>
        public bool Seek_EventId(long eventid)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("EventId");
            return this.SeekIgnoreNullValues("eventid", eventid);
        }
    }
}
