/*
 * Wraps a DbTable to give typed read and write access to its RFIDTAG and SOORTKAR fields, plus a
 * seek on the RFIDTAG order; every accessor reaches its field by name through the DecoratedDbTable
 * helpers.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class RFIDKAR : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Starts with a null table, which SetDecorated can supply later.
        /// </summary>
        public RFIDKAR() : base(null)
        {
        }

        public RFIDKAR(global::Pelvirel.DbTable decorated) : base(decorated)
        {
        }

        public void SetDecorated(global::Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }

        public string RFIDTAG
        {
            get => FieldGetC(nameof(RFIDTAG));
            set => FieldPut(nameof(RFIDTAG), value);
        }

        public int SOORTKAR
        {
            get => FieldGetI(nameof(SOORTKAR));
            set => FieldPut(nameof(SOORTKAR), value);
        }

        public bool SetOrderFast_RFIDTAG() => SetOrderFast(nameof(RFIDTAG));

        public bool Seek_RFIDTAG(SeekString rfidtag)
        {
            SetOrderFast(nameof(RFIDTAG));
            return SeekIgnoreNullValues(new object[] { nameof(rfidtag).ToLower(), rfidtag });
        }
    }
}
