/*
 * Exposes a decorated table of stock and debtor links as typed properties; its only index helpers
 * work on ID, and Seek_ID selects that tag before seeking.
 */
namespace Pelvirel.Data.Tables
{
    using Common;

    public class VoorraadDebiteur : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Leaves the decorated table null until SetDecorated is called.
        /// </summary>
        public VoorraadDebiteur() : base(null)
        {
        }

        public VoorraadDebiteur(DbTable decorated) : base(decorated)
        {
        }

        public void SetDecorated(DbTable decorated) => base.Set(decorated);

        /// <summary>Stuk ID (auto)</summary>
        public long ID
        {
            get => FieldGetLI("ID");
            set => FieldPut("ID", value);
        }

        /// <summary>Referentie naar voorraad</summary>
        public string VOORCOD
        {
            get => FieldGetC("VOORCOD");
            set => FieldPut("VOORCOD", value);
        }

        /// <summary>Debiteurnummer van koper</summary>
        public string DEBNR
        {
            get => FieldGetC("DEBNR");
            set => FieldPut("DEBNR", value);
        }

        /// <summary>Gedupliceerde voorraad, dus mag er niet op verkocht worden</summary>
        public bool IsVoorTussenVoorraad
        {
            get => FieldGetL("IsVoorTussenVoorraad");
            set => FieldPut("IsVoorTussenVoorraad", value);
        }

        public bool SetOrderFast_ID()
        {
            return SetOrderFast("ID");
        }

        public bool Seek_ID(long id)
        {
            ((DbTable)this).SetOrderFast("ID");
            // Only ID has an order or seek helper here, so lookups by VOORCOD or DEBNR have none
            // in this class.
            return SeekIgnoreNullValues("id", id);
        }
    }
}
