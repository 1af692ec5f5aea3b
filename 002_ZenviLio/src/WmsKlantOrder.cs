/*
 * Defines the WmsKlantOrder table schema on the Table<T> base. InitFields creates its columns,
 * InitRelations links one order to many WmsKlantOrderRegel rows, and InitIndexes indexes ID alone.
 * ID serves as the primary key, the relation source and the only indexed column.
 */
using Pelvirel.Data.Meta;


namespace ZenviLio
{
    public class WmsKlantOrder : Table<WmsKlantOrder>
    {
        public Relation WmsKlantOrderRegels;



        public FieldLong ID;

        public FieldString OrderId;

        public FieldString DebiteurNummer;

        public FieldString DebiteurNaam;

        public FieldString DebiteurPlaatsNaam;

        public FieldInteger HostPrio;

        public FieldInteger VerwachtAantalKK;

        public FieldString Vervoerdersgebied;

        public FieldDateTime VertrekTijd;

        public FieldBoolean VerstuurdNaarWms;

        public FieldDate Creatie;


        public IndexBTree _ID;


        public WmsKlantOrder()
        {
            Name = "WmsKlantOrder";
        }


        public override Field[] GetPrimaryKey()
        {
            return [ID];
        }


        public override void InitRelations()
        {
            // One-to-many: every WmsKlantOrderRegel whose WmsKlantOrderId equals this row's ID
            // belongs to this order, so InitFields must assign ID before this runs.
            WmsKlantOrderRegels = RelationToMany<WmsKlantOrderRegel>("WmsKlantOrderRegels")
                .WithSourceKeys((ID))
                .WithTargetKeys((r => r.WmsKlantOrderId));
        }



        public override void InitFields()
        {
            ID = Long(nameof(ID), capacity: 260);

            OrderId = String(nameof(OrderId), capacity: 50);

            DebiteurNummer = String(nameof(DebiteurNummer), capacity: 50);

            DebiteurNaam = String(nameof(DebiteurNaam), capacity: 50);

            DebiteurPlaatsNaam = String(nameof(DebiteurPlaatsNaam), capacity: 50);

            HostPrio = Integer(nameof(HostPrio));

            VerwachtAantalKK = Integer(nameof(VerwachtAantalKK));

            Vervoerdersgebied = String(nameof(Vervoerdersgebied), capacity: 50);

            // VertrekTijd holds a date and a time, while Creatie below is declared as Date only.
            VertrekTijd = DateTime(nameof(VertrekTijd));

            VerstuurdNaarWms = Boolean(nameof(VerstuurdNaarWms));

            Creatie = Date(nameof(Creatie));
        }


        public override void InitIndexes()
        {
            // OrderId and the debtor columns get no index here.
            _ID = Index(nameof(ID))._(ID);
        }
    }
}
