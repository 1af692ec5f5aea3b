/*
 * Defines the WmsKlantOrderKarIndeling table with ID as its key and only index, plus
 * WmsKlantOrderRegelId, Volgnummer and a Laag string of capacity 20.
 */
using Pelvirel.Data.Meta;


namespace ZenviLio
{
    public class WmsKlantOrderKarIndeling : Table<WmsKlantOrderKarIndeling>
    {

        public FieldLong ID;

        public FieldLong WmsKlantOrderRegelId;

        public FieldInteger Volgnummer;

        public FieldString Laag;


        public IndexBTree _ID;


        public WmsKlantOrderKarIndeling()
        {
            Name = "WmsKlantOrderKarIndeling";
        }


        public override Field[] GetPrimaryKey()
        {
            return [ID];
        }



        public override void InitFields()
        {
            ID = Long(nameof(ID), capacity: 262);

            // Stored as a plain Long with no relation or index declared in this class, so nothing
            // here ties it to WmsKlantOrderRegel.
            WmsKlantOrderRegelId = Long(nameof(WmsKlantOrderRegelId));

            Volgnummer = Integer(nameof(Volgnummer));

            Laag = String(nameof(Laag), capacity: 20);
        }


        public override void InitIndexes()
        {
            _ID = Index(nameof(ID))._(ID);
        }
    }
}
