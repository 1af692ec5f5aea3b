/*
 * Gives typed access to the ID, Naam and Actief fields of a wrapped DbTable, and seeks either by
 * primary key or by Naam. Each Seek sets its order first and returns the seek's result.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class RondoVoorkeurSet : DecoratedDbTable, IStronglyTypedDbTable
    {
        public RondoVoorkeurSet() : base(null)
        {
        }

        public RondoVoorkeurSet(global::Pelvirel.DbTable decorated) : base(decorated)
        {
        }

        public void SetDecorated(global::Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }

        public long ID
        {
            get => FieldGetLI(nameof(ID));
            // The long ID is handed over as a double.
            set => FieldPut(nameof(ID), (double)value);
        }

        public string Naam
        {
            get => FieldGetC(nameof(Naam));
            set => FieldPut(nameof(Naam), value);
        }

        public bool Actief
        {
            get => FieldGetL(nameof(Actief));
            // Actief is a bool read with FieldGetL and passed to FieldPut unchanged.
            set => FieldPut(nameof(Actief), value);
        }

        public bool SetOrderFast_primarykey() => SetOrderFast("primarykey");

        public bool SetOrderFast_Naam() => SetOrderFast(nameof(Naam));

        public bool Seek_primarykey(object id)
        {
            SetOrderFast("primarykey");
            return SeekIgnoreNullValues(new object[] { nameof(id).ToLower(), id });
        }

        /// <summary>
        /// Naam is matched through a SeekString paired with the name naam.
        /// </summary>
        public bool Seek_Naam(SeekString naam)
        {
            SetOrderFast(nameof(Naam));
            return SeekIgnoreNullValues(new object[] { nameof(naam).ToLower(), naam });
        }
    }
}
