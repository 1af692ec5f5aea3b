/*
 * Maps a location row of a long ID, a description, a GLNCode and an integer GLNBepalingOptie to
 * typed properties. Rows are found only by ID.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class Leverlocaties : DecoratedDbTable, IStronglyTypedDbTable
    {
        public Leverlocaties() : base(null) { }
        public Leverlocaties(Pelvirel.DbTable decorated) : base(decorated) { }
        public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

        public long ID { get => FieldGetLI("ID"); set => FieldPut("ID", value); }
        public string Omschrijving { get => FieldGetC("Omschrijving"); set => FieldPut("Omschrijving", value); }
        public string GLNCode { get => FieldGetC("GLNCode"); set => FieldPut("GLNCode", value); }
        /// <summary>
        /// GLNBepalingOptie is an int read through FieldGetI.
        /// </summary>
        public int GLNBepalingOptie { get => FieldGetI("GLNBepalingOptie"); set => FieldPut("GLNBepalingOptie", value); }
        public bool SetOrderFast_ID() => SetOrderFast("ID");
        /// <summary>
        /// Sets the ID order, then passes the single id pair to SeekIgnoreNullValues and returns
        /// its bool.
        /// </summary>
        public bool Seek_ID(long id)
        {
            SetOrderFast("ID");
            return SeekIgnoreNullValues("id", id);
        }
    }
}
