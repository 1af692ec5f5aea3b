/*
 * Wraps a DbTable whose only mapped field is the string Code, with an order and a seek on that
 * code.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class RondoVoorraadLocatie : DecoratedDbTable, IStronglyTypedDbTable
    {
        public RondoVoorraadLocatie() : base(null)
        {
        }

        public RondoVoorraadLocatie(global::Pelvirel.DbTable decorated) : base(decorated)
        {
        }

        public void SetDecorated(global::Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }

        public string Code
        {
            get => FieldGetC(nameof(Code));
            set => FieldPut(nameof(Code), value);
        }

        public bool SetOrderFast_Code() => SetOrderFast(nameof(Code));

        /// <summary>
        /// Selects the Code order, then passes the pair code and its SeekString value. The return
        /// value comes from the seek alone.
        /// </summary>
        public bool Seek_Code(SeekString code)
        {
            SetOrderFast(nameof(Code));
            return SeekIgnoreNullValues(new object[] { nameof(code).ToLower(), code });
        }
    }
}
