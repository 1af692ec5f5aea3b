/*
 * Describes the two-column FOUTENBEDR table, which pairs a BEDRIJF string with a FOUTLAST
 * timestamp, and builds its one BEDRIJF index from the field that InitFields assigns.
 */
using Pelvirel.Data.Meta;
using System;
namespace ZenviLio
{
    public class FOUTENBEDR : Table {
        public FieldString BEDRIJF;
        public FieldDateTime FOUTLAST;
        public IndexBTree _BEDRIJF;
        public FOUTENBEDR() {
            this.Name="FOUTENBEDR";
        }
        
        public override void InitFields() {
            BEDRIJF = String("BEDRIJF",30);
            FOUTLAST = DateTime("FOUTLAST");
        }
        public override void InitIndexes() {
            _BEDRIJF = Index("BEDRIJF").@_(BEDRIJF);
        }
    }
}
