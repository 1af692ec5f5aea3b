/*
 * Wraps a DbTable of EMAIL and short TYPE columns, with a separate order and a single-key seek for
 * each of the two columns.
 */
using Pelvirel;
using Pelvirel.Common;
using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class EMAILKOPIE : DecoratedDbTable, IStronglyTypedDbTable
    {
        public EMAILKOPIE() : base(null) { }
        public EMAILKOPIE(DbTable decorated) : base(decorated) { }
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }


        //Velden

        public string EMAIL
        {
            get => FieldGetC("EMAIL"); 
            set => FieldPut("EMAIL", value);
        }

        public short TYPE
        {
            get => FieldGetSI("TYPE"); 
            set => FieldPut("TYPE", value);
        }


        //Convenience functies

        public bool SetOrderFast_TYPE()
        {
            return SetOrderFast("TYPE");
        }

        public bool SetOrderFast_EMAIL()
        {
            return SetOrderFast("EMAIL");
        }

        /// <summary>
        /// Every seek sets its own order first, so calling Seek_TYPE after Seek_EMAIL leaves the
        /// table on the TYPE order.
        /// </summary>
        public bool Seek_TYPE(short type)
        {
            SetOrderFast("TYPE");
            return SeekIgnoreNullValues("type", type);
        }

        /// <summary>
        /// The email value is a SeekString, sent under the key email on the EMAIL order.
        /// </summary>
        public bool Seek_EMAIL(SeekString email)
        {
            SetOrderFast("EMAIL");
            return SeekIgnoreNullValues("email", email);
        }
    }
}
