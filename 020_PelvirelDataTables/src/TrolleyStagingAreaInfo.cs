using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{

    /// <summary>
    /// Slot descriptions, one per SlotNr, matching SlotNr in TrolleyStagingArea.
    /// </summary>
    public class TrolleyStagingAreaInfo : DecoratedDbTable, IStronglyTypedDbTable
    {

        public TrolleyStagingAreaInfo() : base(null) { }
        public TrolleyStagingAreaInfo(DbTable decorated) : base(decorated) { }

        /// <inheritdoc/>
        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        public int SlotNr
        {
            get => FieldGetI(nameof(SlotNr));
            set => FieldPut(nameof(SlotNr), value);
        }

        public string Description
        {
            get => FieldGetC(nameof(Description));
            set => FieldPut(nameof(Description), value);
        }


        /// <summary>
        /// Sets <see cref="THIS"/> in fast mode using the corresponding defined Index. 
        /// </summary>
        /// <returns>true if successful; false in case of error</returns>
        public bool SetOrderFast_SlotNr() => base.SetOrderFast("SlotNr");
        /// <summary>
        /// Seek <see cref="TrolleyStagingAreaInfo"/>: slotnr
        /// </summary>
        /// <param name="slotnr"></param>
        /// <returns>true if record has been found; false if not found</returns>
        public bool Seek_SlotNr(int slotnr)
        {
            ((DbTable)this).SetOrderFast("SlotNr");
            // The SlotNr index is set first, so the seek does not depend on the order left by the
            // caller.
            return SeekIgnoreNullValues("slotnr", slotnr);
        }

    }

}
