using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{

    /// <summary>
    /// Trolley staging slots, with two indexes: one on TrolleyLocation and one on HubCode.
    /// </summary>
    public class TrolleyStagingArea : DecoratedDbTable, IStronglyTypedDbTable
    {

        public TrolleyStagingArea() : base(null) { }
        public TrolleyStagingArea(DbTable decorated) : base(decorated) { }

        /// <inheritdoc/>
        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        /// <summary>
        /// Slot number; TrolleyStagingAreaInfo holds the slot's description under the same SlotNr.
        /// </summary>
        public int SlotNr
        {
            get => FieldGetI(nameof(SlotNr));
            set => FieldPut(nameof(SlotNr), value);
        }

        /// <summary>
        /// Small integer read through FieldGetSI.
        /// </summary>
        public short Day
        {
            get => FieldGetSI(nameof(Day));
            set => FieldPut(nameof(Day), value);
        }

        public string TrolleyLocation
        {
            get => FieldGetC(nameof(TrolleyLocation));
            set => FieldPut(nameof(TrolleyLocation), value);
        }

        public int HubCode
        {
            get => FieldGetI(nameof(HubCode));
            set => FieldPut(nameof(HubCode), value);
        }


        /// <summary>
        /// Sets <see cref="THIS"/> in fast mode using the corresponding defined Index. 
        /// </summary>
        /// <returns>true if successful; false in case of error</returns>
        public bool SetOrderFast_TrolleyLocation() => base.SetOrderFast("TrolleyLocation");
        /// <summary>
        /// Sets <see cref="THIS"/> in fast mode using the corresponding defined Index. 
        /// </summary>
        /// <returns>true if successful; false in case of error</returns>
        public bool SetOrderFast_HubCode() => base.SetOrderFast("HubCode");
        /// <summary>
        /// Seek <see cref="TrolleyStagingArea"/>: trolleylocation
        /// </summary>
        /// <param name="trolleylocation"></param>
        /// <returns>true if record has been found; false if not found</returns>
        public bool Seek_TrolleyLocation(SeekString trolleylocation)
        {
            ((DbTable)this).SetOrderFast("TrolleyLocation");
            // Switches to the TrolleyLocation index, replacing a HubCode order set earlier.
            return SeekIgnoreNullValues("trolleylocation", trolleylocation);
        }

        /// <summary>
        /// Seek <see cref="TrolleyStagingArea"/>: hubcode
        /// </summary>
        /// <param name="hubcode"></param>
        /// <returns>true if record has been found; false if not found</returns>
        public bool Seek_HubCode(int hubcode)
        {
            ((DbTable)this).SetOrderFast("HubCode");
            // Switches to the HubCode index; a hub can own several slots, and the seek lands on
            // one of them.
            return SeekIgnoreNullValues("hubcode", hubcode);
        }

    }

}
