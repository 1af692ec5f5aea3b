/*
 * Gives typed access to log records identified by a long Id through a wrapped DbTable. Each
 * property passes its nameof-derived column name to FieldPut or to the getter for its type:
 * FieldGetLI, FieldGetC, FieldGetD, FieldGetTS, FieldGetL, FieldGetI or FieldGetSI. Seek_ID sets
 * the ID order and then seeks on a single id.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{

    public class TransusBestelLog : DecoratedDbTable, IStronglyTypedDbTable
    {

        public TransusBestelLog() : base(null) { }
        public TransusBestelLog(DbTable decorated) : base(decorated) { }

        /// <inheritdoc/>
        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        /// <summary>
        /// Read as a long with FieldGetLI; Seek_ID takes a long to match.
        /// </summary>
        public long Id
        {
            get => FieldGetLI(nameof(Id));
            set => FieldPut(nameof(Id), value);
        }

        public string LeverEanCode
        {
            get => FieldGetC(nameof(LeverEanCode));
            set => FieldPut(nameof(LeverEanCode), value);
        }

        /// <summary>
        /// LeverDatum uses FieldGetD while Creatie uses FieldGetTS, although both are DateTime.
        /// Each column has to keep its own getter when the code is edited.
        /// </summary>
        public DateTime LeverDatum
        {
            get => FieldGetD(nameof(LeverDatum));
            set => FieldPut(nameof(LeverDatum), value);
        }

        public string OrderRef
        {
            get => FieldGetC(nameof(OrderRef));
            set => FieldPut(nameof(OrderRef), value);
        }

        public bool IsWijziging
        {
            get => FieldGetL(nameof(IsWijziging));
            set => FieldPut(nameof(IsWijziging), value);
        }

        public string GTINCode
        {
            get => FieldGetC(nameof(GTINCode));
            set => FieldPut(nameof(GTINCode), value);
        }

        public string ExArtnr
        {
            get => FieldGetC(nameof(ExArtnr));
            set => FieldPut(nameof(ExArtnr), value);
        }

        public string Omschrijving
        {
            get => FieldGetC(nameof(Omschrijving));
            set => FieldPut(nameof(Omschrijving), value);
        }

        public int Aantal
        {
            get => FieldGetI(nameof(Aantal));
            set => FieldPut(nameof(Aantal), value);
        }

        /// <summary>
        /// Action and VerwerkStatus are shorts read with FieldGetSI, and FieldPut receives the
        /// short value.
        /// </summary>
        public short Action
        {
            get => FieldGetSI(nameof(Action));
            set => FieldPut(nameof(Action), value);
        }

        public DateTime Creatie
        {
            get => FieldGetTS(nameof(Creatie));
            set => FieldPut(nameof(Creatie), value);
        }

        public string DeliveryPartyGLN
        {
            get => FieldGetC(nameof(DeliveryPartyGLN));
            set => FieldPut(nameof(DeliveryPartyGLN), value);
        }

        public string DebNr
        {
            get => FieldGetC(nameof(DebNr));
            set => FieldPut(nameof(DebNr), value);
        }

        public short VerwerkStatus
        {
            get => FieldGetSI(nameof(VerwerkStatus));
            set => FieldPut(nameof(VerwerkStatus), value);
        }

        public bool WijzigingIsVerwerkt
        {
            get => FieldGetL(nameof(WijzigingIsVerwerkt));
            set => FieldPut(nameof(WijzigingIsVerwerkt), value);
        }


        /// <summary>
        /// Sets <see cref="THIS"/> in fast mode using the corresponding defined Index. 
        /// </summary>
        /// <returns>true if successful; false in case of error</returns>
        public bool SetOrderFast_ID() => base.SetOrderFast("ID");
        /// <summary>
        /// Seek <see cref="TransusBestelLog"/>: id
        /// </summary>
        /// <param name="id"></param>
        /// <returns>true if record has been found; false if not found</returns>
        public bool Seek_ID(long id)
        {
            ((DbTable)this).SetOrderFast("ID");
            // The order name ID and the key name id differ in case from the property name Id that
            // nameof gives the field accessors. The seek's found or not-found result is returned,
            // and the order call's result is dropped.
            return SeekIgnoreNullValues("id", id);
        }

    }

}
