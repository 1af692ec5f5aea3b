using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    public class RetailPrijsLog : DecoratedDbTable, IStronglyTypedDbTable
    {
        public RetailPrijsLog() : base(null)
        {
        }

        public RetailPrijsLog(global::Pelvirel.DbTable decorated) : base(decorated)
        {
        }

        public void SetDecorated(global::Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }

        public long VerdeelId
        {
            get => FieldGetLI(nameof(VerdeelId));
            // Converting the long to double keeps every integer up to 2^53 exact. Every long
            // setter in this class uses the same conversion.
            set => FieldPut(nameof(VerdeelId), (double)value);
        }

        public short PrijsVeld
        {
            get => FieldGetSI(nameof(PrijsVeld));
            // The short is widened to int, which always keeps its value.
            set => FieldPut(nameof(PrijsVeld), (int)value);
        }

        public short Stap
        {
            get => FieldGetSI(nameof(Stap));
            set => FieldPut(nameof(Stap), (int)value);
        }

        public double BasisPrijs
        {
            get => FieldGetF(nameof(BasisPrijs));
            set => FieldPut(nameof(BasisPrijs), value);
        }

        public double OpslagBedrag
        {
            get => FieldGetF(nameof(OpslagBedrag));
            set => FieldPut(nameof(OpslagBedrag), value);
        }

        public double OpslagPercentage
        {
            get => FieldGetF(nameof(OpslagPercentage));
            set => FieldPut(nameof(OpslagPercentage), value);
        }

        public double EindBedrag
        {
            get => FieldGetF(nameof(EindBedrag));
            set => FieldPut(nameof(EindBedrag), value);
        }

        public int Volgorde
        {
            get => FieldGetI(nameof(Volgorde));
            set => FieldPut(nameof(Volgorde), value);
        }

        public int LogKostenType
        {
            get => FieldGetI(nameof(LogKostenType));
            set => FieldPut(nameof(LogKostenType), value);
        }

        public long PrijsLogId
        {
            get => FieldGetLI(nameof(PrijsLogId));
            set => FieldPut(nameof(PrijsLogId), (double)value);
        }

        public short OpslagDebType
        {
            get => FieldGetSI(nameof(OpslagDebType));
            set => FieldPut(nameof(OpslagDebType), (int)value);
        }

        public string OpslagDebNr
        {
            get => FieldGetC(nameof(OpslagDebNr));
            set => FieldPut(nameof(OpslagDebNr), value);
        }

        public DateTime TimeStamp
        {
            get => FieldGetTS(nameof(TimeStamp));
            set => FieldPut(nameof(TimeStamp), value);
        }

        public string UserId
        {
            get => FieldGetC(nameof(UserId));
            set => FieldPut(nameof(UserId), value);
        }

        public long BestVerdId
        {
            get => FieldGetLI(nameof(BestVerdId));
            set => FieldPut(nameof(BestVerdId), (double)value);
        }

        public long PartijNr
        {
            get => FieldGetLI(nameof(PartijNr));
            set => FieldPut(nameof(PartijNr), (double)value);
        }

        public long XOrderBarcode
        {
            get => FieldGetLI(nameof(XOrderBarcode));
            set => FieldPut(nameof(XOrderBarcode), (double)value);
        }

        public long OrderRegBarcode
        {
            get => FieldGetLI(nameof(OrderRegBarcode));
            set => FieldPut(nameof(OrderRegBarcode), (double)value);
        }

        /// <summary>
        /// Returns SetOrderFast's result, which the Seek methods below do not use.
        /// </summary>
        public bool SetOrderFast_VerdeelId() => SetOrderFast(nameof(VerdeelId));

        public bool SetOrderFast_PrijsLogId() => SetOrderFast(nameof(PrijsLogId));

        /// <summary>
        /// Key parts go in sequence: verdeelid, then prijsveld, then volgorde. Leaving prijsveld
        /// null while giving volgorde still sends both slots, with null in the middle.
        /// </summary>
        public bool Seek_VerdeelId(long verdeelid, short? prijsveld = null, int? volgorde = null)
        {
            SetOrderFast(nameof(VerdeelId));
            // Each omitted optional part travels as a boxed null. Given values are boxed as short
            // or int.
            return SeekIgnoreNullValues(new object[] { nameof(verdeelid).ToLower(), verdeelid, nameof(prijsveld).ToLower(), prijsveld, nameof(volgorde).ToLower(), volgorde });
        }

        public bool Seek_PrijsLogId(long prijslogid)
        {
            // Selects the PrijsLogId order first, then sends the single key pair for that order.
            SetOrderFast(nameof(PrijsLogId));
            return SeekIgnoreNullValues(new object[] { nameof(prijslogid).ToLower(), prijslogid });
        }
    }
}
