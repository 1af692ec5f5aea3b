/*
 * Maps a table pairing a string USERID with an int VERSIE to typed properties over an inherited
 * DbTable wrapper, with one order and one seek for each of the two columns.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data;
using Pelvirel;
#pragma warning disable 0618

#nullable enable
#pragma warning disable 1591

namespace Pelvirel.Data.Tables
{
    public class CHLOGUSERS : DecoratedDbTable, IStronglyTypedDbTable
    {
        public CHLOGUSERS() : base() {}

        public CHLOGUSERS(DbTable decorated) : base(decorated) {}

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        public string USERID
        {
            get { return FieldGetC("USERID"); }
            set { FieldPut("USERID", value); }
        }

        public int VERSIE
        {
            get { return FieldGetI("VERSIE"); }
            set { FieldPut("VERSIE", value); }
        }

        public bool SetOrderFast_USERID()
        {
            return SetOrderFast("USERID");
        }

        public bool SetOrderFast_VERSIE()
        {
            return SetOrderFast("VERSIE");
        }

        public bool Seek_USERID(SeekString userid)
        {
            SetOrderFast("USERID");
            return SeekIgnoreNullValues(new object?[] { "userid", userid });
        }

        /// <summary>
        /// Selects the VERSIE order while ignoring its bool result, then seeks on the int version
        /// boxed under the name "versie".
        /// </summary>
        public bool Seek_VERSIE(int versie)
        {
            SetOrderFast("VERSIE");
            return SeekIgnoreNullValues(new object?[] { "versie", versie });
        }

    }
}
