/*
 * Maps a long Id and a string Omschrijving from a wrapped DbTable, with an Id order tag and a seek
 * on it.
 */
using Pelvirel.Data.Common;


namespace Pelvirel.Data.Tables
{
    public class GebruikersAfdeling : DecoratedDbTable, IStronglyTypedDbTable
    {
        public GebruikersAfdeling()
            : base(null)
        {
        }

        public GebruikersAfdeling(DbTable decorated)
            : base(decorated)
        {
        }

        public void SetDecorated(DbTable decorated)
        {
            this.Set(decorated);
        }

        public long Id
        {
            get { return FieldGetLI("Id"); }
            set { FieldPut("Id", value); }
        }

        public string Omschrijving
        {
            get { return FieldGetC("Omschrijving"); }
            set { FieldPut("Omschrijving", value); }
        }


        public bool SetOrderFast_Id()
        {
            return this.SetOrderFast("Id");
        }


        /// <summary>
        /// The long id is boxed into {"id", id} after SetOrderFast("Id"), whose bool is discarded.
        /// </summary>
        public bool Seek_Id(long id)
        {
            this.SetOrderFast("Id");
            return this.SeekIgnoreNullValues(new object[]{"id", id});
        }

    }
}
