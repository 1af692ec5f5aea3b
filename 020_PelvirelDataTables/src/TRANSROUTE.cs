/*
 * Gives typed access to route records through a wrapped DbTable. Each property passes its own
 * name, via nameof, to a typed field getter or to FieldPut, so reads and writes act on the wrapped
 * table's current record. The wrapped table comes from the constructor or from SetDecorated.
 * Seek_TRANSPID first switches the table to the TRANSPID order, then seeks on the given id and
 * returns whether a record was found.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{

    /// <summary>
    /// The getter used for each property matches its type: FieldGetI for int, FieldGetC for string,
    /// FieldGetT for TimeSpan, FieldGetL for bool and FieldGetLI for long. Every write goes through
    /// FieldPut with the value as the property types it.
    /// </summary>
    public class TRANSROUTE : DecoratedDbTable, IStronglyTypedDbTable
    {

        /// <summary>
        /// Passes null to the base, so the instance starts with no wrapped table and gets one later
        /// through SetDecorated.
        /// </summary>
        public TRANSROUTE() : base(null) { }
        /// <summary>
        /// Wraps an existing table so the properties below read and write that table's current
        /// record.
        /// </summary>
        public TRANSROUTE(DbTable decorated) : base(decorated) { }

        /// <inheritdoc/>
        public void SetDecorated(DbTable decorated)
        {
            // Replaces the wrapped table through the base class, so later property reads, writes
            // and seeks go to the new table.
            base.Set(decorated);
        }

        /// <summary>
        /// The column name comes from nameof, so renaming this property or any other also changes
        /// the column it addresses; property names have to stay equal to the column names.
        /// </summary>
        public int TRANSPID
        {
            get => FieldGetI(nameof(TRANSPID));
            set => FieldPut(nameof(TRANSPID), value);
        }

        public string OMSCHR
        {
            get => FieldGetC(nameof(OMSCHR));
            set => FieldPut(nameof(OMSCHR), value);
        }

        /// <summary>
        /// DEADLINE, VERTREK, EINDTIJD and VerwachteAankomstTijd are read with FieldGetT into
        /// TimeSpan values rather than DateTime, so they carry no date part.
        /// </summary>
        public TimeSpan DEADLINE
        {
            get => FieldGetT(nameof(DEADLINE));
            set => FieldPut(nameof(DEADLINE), value);
        }

        public string TRANSPTR
        {
            get => FieldGetC(nameof(TRANSPTR));
            set => FieldPut(nameof(TRANSPTR), value);
        }

        public TimeSpan VERTREK
        {
            get => FieldGetT(nameof(VERTREK));
            set => FieldPut(nameof(VERTREK), value);
        }

        public bool PRODOPBOUW
        {
            get => FieldGetL(nameof(PRODOPBOUW));
            set => FieldPut(nameof(PRODOPBOUW), value);
        }

        public TimeSpan EINDTIJD
        {
            get => FieldGetT(nameof(EINDTIJD));
            set => FieldPut(nameof(EINDTIJD), value);
        }

        public bool TimerTransportMailen
        {
            get => FieldGetL(nameof(TimerTransportMailen));
            set => FieldPut(nameof(TimerTransportMailen), value);
        }

        public string TaalcodeTimerTransportMailen
        {
            get => FieldGetC(nameof(TaalcodeTimerTransportMailen));
            set => FieldPut(nameof(TaalcodeTimerTransportMailen), value);
        }

        public int MaxDagenCrediteren
        {
            get => FieldGetI(nameof(MaxDagenCrediteren));
            set => FieldPut(nameof(MaxDagenCrediteren), value);
        }

        public bool MaxDagenCrediterenVerhogen
        {
            get => FieldGetL(nameof(MaxDagenCrediterenVerhogen));
            set => FieldPut(nameof(MaxDagenCrediterenVerhogen), value);
        }

        public int MaxUrenCrediteren
        {
            get => FieldGetI(nameof(MaxUrenCrediteren));
            set => FieldPut(nameof(MaxUrenCrediteren), value);
        }

        public string OfficeOfExit
        {
            get => FieldGetC(nameof(OfficeOfExit));
            set => FieldPut(nameof(OfficeOfExit), value);
        }

        public string OfficeOfDestination
        {
            get => FieldGetC(nameof(OfficeOfDestination));
            set => FieldPut(nameof(OfficeOfDestination), value);
        }

        public string CountryOfDispatch
        {
            get => FieldGetC(nameof(CountryOfDispatch));
            set => FieldPut(nameof(CountryOfDispatch), value);
        }

        public string VersturendeDebnr
        {
            get => FieldGetC(nameof(VersturendeDebnr));
            set => FieldPut(nameof(VersturendeDebnr), value);
        }

        public string PlaceOfLoading
        {
            get => FieldGetC(nameof(PlaceOfLoading));
            set => FieldPut(nameof(PlaceOfLoading), value);
        }

        public string AgreedLocationOfGoods
        {
            get => FieldGetC(nameof(AgreedLocationOfGoods));
            set => FieldPut(nameof(AgreedLocationOfGoods), value);
        }

        public string RetourenDebiteur
        {
            get => FieldGetC(nameof(RetourenDebiteur));
            set => FieldPut(nameof(RetourenDebiteur), value);
        }

        public bool DoetMeeMetDouaneFacturen
        {
            get => FieldGetL(nameof(DoetMeeMetDouaneFacturen));
            set => FieldPut(nameof(DoetMeeMetDouaneFacturen), value);
        }

        public string LoadingPort
        {
            get => FieldGetC(nameof(LoadingPort));
            set => FieldPut(nameof(LoadingPort), value);
        }

        public string DestinationPort
        {
            get => FieldGetC(nameof(DestinationPort));
            set => FieldPut(nameof(DestinationPort), value);
        }

        public TimeSpan VerwachteAankomstTijd
        {
            get => FieldGetT(nameof(VerwachteAankomstTijd));
            set => FieldPut(nameof(VerwachteAankomstTijd), value);
        }

        public string PlaceOfDestination
        {
            get => FieldGetC(nameof(PlaceOfDestination));
            set => FieldPut(nameof(PlaceOfDestination), value);
        }

        /// <summary>
        /// This is the only long column in the table, read with FieldGetLI.
        /// </summary>
        public long WmsScannerId
        {
            get => FieldGetLI(nameof(WmsScannerId));
            set => FieldPut(nameof(WmsScannerId), value);
        }

        public int RitDuurInMinuten
        {
            get => FieldGetI(nameof(RitDuurInMinuten));
            set => FieldPut(nameof(RitDuurInMinuten), value);
        }

        public string AgreedLocationOfGoodsHouseNr
        {
            get => FieldGetC(nameof(AgreedLocationOfGoodsHouseNr));
            set => FieldPut(nameof(AgreedLocationOfGoodsHouseNr), value);
        }

        public int SpecialeDagenSchema
        {
            get => FieldGetI(nameof(SpecialeDagenSchema));
            set => FieldPut(nameof(SpecialeDagenSchema), value);
        }

        public string WmsSubUitgang
        {
            get => FieldGetC(nameof(WmsSubUitgang));
            set => FieldPut(nameof(WmsSubUitgang), value);
        }


        /// <summary>
        /// Sets <see cref="THIS"/> in fast mode using the corresponding defined Index. 
        /// </summary>
        /// <returns>true if successful; false in case of error</returns>
        public bool SetOrderFast_TRANSPID() => base.SetOrderFast("TRANSPID");
        /// <summary>
        /// Seek <see cref="TRANSROUTE"/>: transpid
        /// </summary>
        /// <param name="transpid"></param>
        /// <returns>true if record has been found; false if not found</returns>
        public bool Seek_TRANSPID(int transpid)
        {
            ((DbTable)this).SetOrderFast("TRANSPID");
            // The order is set first so that the seek runs on the TRANSPID index. The order call's
            // bool result is not checked, so only the seek's found or not-found result comes back.
            // The index name is given in upper case and the key name in lower case.
            return SeekIgnoreNullValues("transpid", transpid);
        }

    }

}
